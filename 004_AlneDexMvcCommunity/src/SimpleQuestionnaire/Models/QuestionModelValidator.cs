/*
 * Concrete validator for question models; it adds no rules and only calls the generated base
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionModelValidator : Generated.QuestionModelValidatorGenerated
    {
        public QuestionModelValidator() : base() { }
    }
}
