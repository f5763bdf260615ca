/*
 * Concrete value node for one previous-version result row. Its constructors forward to the
 * generated base, which forwards again to MVCModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable()]
    public class GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode : AlneDex.Mvc.Community.App.Models.Generated.GetSupplierAPPPreviousVersionListQueryResultSetModelValueNodeGenerated 
    {
        public GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// The model reaches MVCModelValueNodeBase through two constructor hops without any change
        /// along the way.
        /// </summary>
        public GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode(GetSupplierAPPPreviousVersionListQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
