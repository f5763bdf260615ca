using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Message contract implementation class for SaveReplyAssessmentRequestMessage.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveReplyAssessmentRequestMessage : SaveReplyAssessmentRequestMessageGenerated
    {
        /// <summary>
        /// Default constructor.
        /// 
        /// WARNING: This constructor is only used by serializers and should not be directly used by the developer.
        /// </summary>
        protected SaveReplyAssessmentRequestMessage()
        {
        }

        /// <summary>
        /// Builds the request for a caller; the reply analysis is set afterwards on the generated
        /// base.
        /// </summary>
        public SaveReplyAssessmentRequestMessage(
            Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        /// <summary>
        /// Builds the request from existing request information, passed unchanged to the generated
        /// base.
        /// </summary>
        public SaveReplyAssessmentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }
    }
}
