using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// You can not directly modify this abstract class because it is regenerated from the ModelTemplate.t4 template. Instead create a file called HasContractDetailForProcurementContractQueryResultSetModelValidator.cs
    /// where you can extend this class and implement additional behavior.
    /// Generated: 02.07.2018 09:31:02
    /// </summary>
    [Serializable]
    public abstract class HasContractDetailForProcurementContractQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.HasContractDetailForProcurementContractQueryResultSetModel>
    {
        /// <summary>
        /// No checks are made, so every result passes. Custom rules go in the derived validator.
        /// </summary>
        protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.HasContractDetailForProcurementContractQueryResultSetModel node)
        {
            // Stays true because nothing here ever changes it.
            bool result = true;

            return result;
        }
    }
}
