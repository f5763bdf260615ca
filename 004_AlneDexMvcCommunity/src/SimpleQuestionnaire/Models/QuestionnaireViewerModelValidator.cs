/*
 * Concrete validator for the viewer model; it adds no rules and only calls the generated base
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionnaireViewerModelValidator : Generated.QuestionnaireViewerModelValidatorGenerated
    {
        public QuestionnaireViewerModelValidator() : base() { }
    }
}
