/*
 * Value node wrapping a ReplyEnvelopeModel. Both constructors forward to the generated base, one
 * with no value and one with an initial model.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public partial class ReplyEnvelopeModelValueNode : ReplyEnvelopeModelValueNodeGenerated
    {
        public ReplyEnvelopeModelValueNode()
        {
        }

        public ReplyEnvelopeModelValueNode(ReplyEnvelopeModel value) : base(value)
        {
        }
    }
}
