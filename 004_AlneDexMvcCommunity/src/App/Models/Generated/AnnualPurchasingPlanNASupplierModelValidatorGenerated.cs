using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models.Generated
{
	 /// <summary>
    /// The auto-generated node validator for the <see cref="AnnualPurchasingPlanNASupplierModel"/>.
    /// This file is generated for convenience purposes, along with its partial complement.
    ///
    /// We recommend creating a copy of this file (without the Generated.cs suffix), which will be loaded when using this tool.
    /// Feel free to modify the validator's parameters, as they won't be overwritten.
	/// </summary>
    [System.SerializableAttribute()]
    public abstract class AnnualPurchasingPlanNASupplierModelValidatorGenerated : NodeValidator<AnnualPurchasingPlanNASupplierModel>
    {
        // CODEGEN.PROPERTIESORDEREDBY.FIELDS:SourceCodeOrder
        /// <summary>
        /// Validates the specified <see cref="AnnualPurchasingPlanNASupplierModel"/> node.
        /// </summary>
        protected override bool OnValidate(AnnualPurchasingPlanNASupplierModel node)
        {
            // CODEGEN.PROPERTIESORDEREDBY.FIELDS:SourceCodeOrder
            // CODEGEN.PREVALIDATE
            bool isValid = true;
            // No rules are checked yet, so every node passes; a copy of this file without the
            // Generated suffix is where checks belong, and each failed check should set isValid to
            // false.
            return isValid;
        }

    }
}
