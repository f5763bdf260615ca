namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;
    /// <summary>
    /// Abstract base for the validator attached to every ContractCompanySelectionModel in its
    /// constructor.
    /// </summary>
    [Serializable()]
    public abstract class ContractCompanySelectionModelValidatorGenerated : NodeValidator<ContractCompanySelectionModel>
    {
        /// <summary>
        /// Node validation processing. Put all node custom validation corresponding to the node input arguments.
        /// </summary>
        /// <param name="node">an instance for the model</param>
        /// <returns>True if there are no validation error, false otherwise</returns>
        protected override bool OnValidate(ContractCompanySelectionModel node)
        {
            // No rule is checked, so every model passes validation whatever its contents.
            Boolean lxValidation = true;
            return lxValidation;
        }
    }
}
