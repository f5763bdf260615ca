/*
 * Concrete value node that wraps a QuestionModel; both constructors pass straight to the generated
 * base, one with the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable()]
    public class QuestionModelValueNode : Generated.QuestionModelValueNodeGenerated
    {
        public QuestionModelValueNode(){}
        public QuestionModelValueNode(QuestionModel value) : base(value) { }
    }
}
