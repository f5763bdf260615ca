/*
 * Supplies the validation hook for ProcedureAssessmentEditModel nodes, which
 * ProcedureAssessmentEditModelValidator inherits unchanged.
 */
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ProcedureAssessmentEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ProcedureAssessmentEditModel >
    {
        protected override bool OnValidate(ProcedureAssessmentEditModel node)
        {
            // No check runs before returning, so every node passes.
            bool result = true;
            return result;
        }
    }
}
