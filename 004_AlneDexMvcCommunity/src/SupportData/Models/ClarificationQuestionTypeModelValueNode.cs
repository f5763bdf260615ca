/*
 * Value node type for one clarification question type model. Both constructors only forward to the
 * base, and one of them passes an initial model along.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.ClarificationQuestionTypeModelValueNodeGenerated
    {
        public ClarificationQuestionTypeModelValueNode() : base()
        {
        }

        public ClarificationQuestionTypeModelValueNode(ClarificationQuestionTypeModel value) : base(value)
        {
        }

    }
}
