/*
 * Concrete validator for clarification question type models; the required Description rule comes
 * entirely from its base class.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeModelValidator : AlneDex.Mvc.Community.SupportData.Models.Generated.ClarificationQuestionTypeModelValidatorGenerated
    {
        public ClarificationQuestionTypeModelValidator() : base()
        {
        }
    }
}
