using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Class <see cref="NegotiationRoundNoticeModelValueNode"/>.
    /// Extends <see cref="Generated.NegotiationRoundNoticeModelValueNodeGenerated"/>. 
    /// </summary>

    [Serializable]
    public class NegotiationRoundNoticeModelValueNode : Generated.NegotiationRoundNoticeModelValueNodeGenerated
    {
        /// <summary>
        ///	Constructor without arguments.
        /// </summary>
        public NegotiationRoundNoticeModelValueNode()
            : base()
        {
        }

        /// <summary>
        ///	Constructor with arguments.
        /// </summary>
        public NegotiationRoundNoticeModelValueNode(NegotiationRoundNoticeModel value)
            : base(value)
        {
        }
    }
}
