/*
 * Concrete validator that keeps the generated OnValidate, which accepts every
 * ProcedureAssessmentEditModel node.
 */
using System;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable()]
    public class ProcedureAssessmentEditModelValidator : ProcedureAssessmentEditModelValidatorGenerated
    {
    }
}
