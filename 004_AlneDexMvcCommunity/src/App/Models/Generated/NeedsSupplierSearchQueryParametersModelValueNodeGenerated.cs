/*
 * Wraps a NeedsSupplierSearchQueryParametersModel as one value node, adding only constructors over
 * MVCModelValueNodeBase.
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
    public abstract class NeedsSupplierSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<NeedsSupplierSearchQueryParametersModel>
    {
        public NeedsSupplierSearchQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the model directly to the base constructor and does nothing else with it here.
        /// </summary>
        public NeedsSupplierSearchQueryParametersModelValueNodeGenerated(NeedsSupplierSearchQueryParametersModel  value)
            : base(value)
        { 
        }

    }
}
