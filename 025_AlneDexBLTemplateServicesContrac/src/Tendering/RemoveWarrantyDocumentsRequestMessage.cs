using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RemoveWarrantyDocumentsRequestMessage.
    /// </summary>
    [MessageContract]
    public class RemoveWarrantyDocumentsRequestMessage : Generated.RemoveWarrantyDocumentsRequestMessageGenerated
    {
        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected RemoveWarrantyDocumentsRequestMessage() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public RemoveWarrantyDocumentsRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public RemoveWarrantyDocumentsRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
