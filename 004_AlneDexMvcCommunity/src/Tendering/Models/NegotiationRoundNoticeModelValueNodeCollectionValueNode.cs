using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class <see cref="NegotiationRoundNoticeModelValueNodeCollectionValueNode"/> 
	/// that extends the <see cref="Generated.NegotiationRoundNoticeModelValueNodeCollectionValueNodeGenerated"/>.
    /// </summary>

    [Serializable]
    public class NegotiationRoundNoticeModelValueNodeCollectionValueNode : Generated.NegotiationRoundNoticeModelValueNodeCollectionValueNodeGenerated
    {
    }
}
