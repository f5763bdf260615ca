using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HasContractDetailForProcurementContractQueryParametersModelValidator.cs
    /// where you can extend this class and implement additional behavior.
    /// Generated: 02.07.2018 09:30:06
    /// </summary>
    [Serializable]
    public abstract class HasContractDetailForProcurementContractQueryParametersModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.HasContractDetailForProcurementContractQueryParametersModel>
    {
        /// <summary>
        /// Empty rule set: any identifier value, including an empty one, passes. Put checks in the
        /// derived validator.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.HasContractDetailForProcurementContractQueryParametersModel node)
        {
            // Never set to false here, so the result is always true.
            bool result = true;

            return result;
        }
    }
}
