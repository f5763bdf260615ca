/*
 * Collection value node whose items are ClarificationQuestionTypeModelValueNode wrappers; its one
 * constructor forwards to the base and does nothing else.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.ClarificationQuestionTypeModelValueNodeCollectionValueNodeGenerated
    {
        public ClarificationQuestionTypeModelValueNodeCollectionValueNode() : base()
        {
        }

    }
}
