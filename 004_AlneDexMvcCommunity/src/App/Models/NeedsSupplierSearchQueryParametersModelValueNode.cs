/*
 * Concrete value node wrapping one search-parameter model; both constructors only forward to the
 * generated base.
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
    public class NeedsSupplierSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.App.Models.Generated.NeedsSupplierSearchQueryParametersModelValueNodeGenerated 
    {
        public NeedsSupplierSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// The model passes through the generated constructor to MVCModelValueNodeBase with no
        /// checks on the way.
        /// </summary>
        public NeedsSupplierSearchQueryParametersModelValueNode(NeedsSupplierSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
