using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract ReplyAnalysisChangeDocumentConfidentialityRequestMessage.
    /// </summary>
    [MessageContract]
    public class ReplyAnalysisChangeDocumentConfidentialityRequestMessage : Generated.ReplyAnalysisChangeDocumentConfidentialityRequestMessageGenerated
    {
        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected ReplyAnalysisChangeDocumentConfidentialityRequestMessage() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public ReplyAnalysisChangeDocumentConfidentialityRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public ReplyAnalysisChangeDocumentConfidentialityRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
