/*
 * Serializable validator type for list models; its rules come from the generated base class.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeListModelValidator : ClarificationQuestionTypeListModelValidatorGenerated
    {
	}
}
