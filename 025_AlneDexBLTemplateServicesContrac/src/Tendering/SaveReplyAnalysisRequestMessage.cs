using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Message contract implementation class for SaveReplyAnalysisRequestMessage.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveReplyAnalysisRequestMessage : SaveReplyAnalysisRequestMessageGenerated
    {
        /// <summary>
        /// Default constructor.
        /// 
        /// WARNING: This constructor is only used by serializers and should not be directly used by the developer.
        /// </summary>
        protected SaveReplyAnalysisRequestMessage()
        {
        }

        /// <summary>
        /// Builds the request for a caller; the current step and reply analysis are set afterwards
        /// on the generated base.
        /// </summary>
        public SaveReplyAnalysisRequestMessage(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Builds the request from existing request information, passed unchanged to the generated
        /// base.
        /// </summary>
        public SaveReplyAnalysisRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
