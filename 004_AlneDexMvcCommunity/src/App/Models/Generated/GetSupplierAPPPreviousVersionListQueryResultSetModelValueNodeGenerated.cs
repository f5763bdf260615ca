/*
 * Wraps a GetSupplierAPPPreviousVersionListQueryResultSetModel as a single value node, adding only
 * two constructors over MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    [Serializable()]
    public abstract class GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetSupplierAPPPreviousVersionListQueryResultSetModel>
    {
        public GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the model straight to the base constructor; the parameterless form leaves the
        /// base in its default state.
        /// </summary>
        public GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeGenerated(GetSupplierAPPPreviousVersionListQueryResultSetModel  value)
            : base(value)
        { 
        }

    }
}
