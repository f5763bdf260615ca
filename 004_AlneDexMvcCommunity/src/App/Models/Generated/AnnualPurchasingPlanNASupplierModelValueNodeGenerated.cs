using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
    /// <summary>
    /// This file was auto-generated for convenience purposes, along with its partial complement.
    ///
    /// We recommend creating a copy of this file (without the Generated.cs suffix), which will be loaded when using this tool.
	/// Feel free to modify the value node's parameters, as they won't be overwritten.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class AnnualPurchasingPlanNASupplierModelValueNodeGenerated : MVCEntityModelValueNodeBase<AnnualPurchasingPlanNASupplierModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnnualPurchasingPlanNASupplierModelValueNodeGenerated"/> class.
        /// </summary>
        public AnnualPurchasingPlanNASupplierModelValueNodeGenerated() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnnualPurchasingPlanNASupplierModelValueNodeGenerated"/> class.
        /// </summary>
        public AnnualPurchasingPlanNASupplierModelValueNodeGenerated(AnnualPurchasingPlanNASupplierModel value)
            : base(value)
        {
        }
    }
}
