/*
 * Base validator for JustificationToTypeOfContractModel whose OnValidate checks no rules and
 * always returns true, so it records no errors.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [System.Serializable]
    public abstract class JustificationToTypeOfContractModelValidatorGenerated : NodeValidator<JustificationToTypeOfContractModel>
    {
        protected override bool OnValidate(JustificationToTypeOfContractModel node)
        {
            bool nodeIsValid = true;
            return nodeIsValid;
        }
    }
}
