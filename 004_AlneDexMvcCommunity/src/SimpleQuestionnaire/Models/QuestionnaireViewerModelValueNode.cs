/*
 * Concrete value node wrapping one QuestionnaireViewerModel; both constructors defer to the
 * generated base, the second handing it the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionnaireViewerModelValueNode : Generated.QuestionnaireViewerModelValueNodeGenerated
    {
        public QuestionnaireViewerModelValueNode(){}
        public QuestionnaireViewerModelValueNode(QuestionnaireViewerModel value) : base(value) { }
    }
}
