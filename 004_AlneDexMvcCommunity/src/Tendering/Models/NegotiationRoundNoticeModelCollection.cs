using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class <see cref="NegotiationRoundNoticeModelCollection"/>.
    /// Extends <see cref="Generated.NegotiationRoundNoticeModelCollectionGenerated"/>. 
    /// </summary>

    [Serializable]
    public class NegotiationRoundNoticeModelCollection : Generated.NegotiationRoundNoticeModelCollectionGenerated
    {
    }
}
