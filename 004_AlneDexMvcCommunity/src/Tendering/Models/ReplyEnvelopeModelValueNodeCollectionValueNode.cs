using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public partial class ReplyEnvelopeModelValueNodeCollectionValueNode : ReplyEnvelopeModelValueNodeCollectionValueNodeGenerated
    {
    }
}
