// The product's own message (not in the first commit), written from its caller ElmeLorIntegration:
// a portal reply paired with the request it answers.
namespace AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BASEResponseRequestMessage : RequestMessageDataContract
    {
        protected BASEResponseRequestMessage()
        {
        }

        public BASEResponseRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public BASEResponseRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>The id of the request that the portal answers.</summary>
        [MessageBodyMember]
        public Guid MessageID { get; set; }

        /// <summary>The id of the portal's reply itself.</summary>
        [MessageBodyMember]
        public Guid ResponseMessageID { get; set; }

        [MessageBodyMember]
        public string Action { get; set; }

        [MessageBodyMember]
        public string Result { get; set; }

        [MessageBodyMember]
        public string FaultCode { get; set; }

        [MessageBodyMember]
        public string FaultString { get; set; }
    }
}
