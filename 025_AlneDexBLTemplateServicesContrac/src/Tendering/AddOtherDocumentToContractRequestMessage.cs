/*
 * Request message contract for adding a document to a contract. Its body fields come from the
 * generated base, and both public constructors forward their argument unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddOtherDocumentToContractRequestMessage : AddOtherDocumentToContractRequestMessageGenerated
    {   
        
        /// <summary>
        /// Protected, so outside code must supply a caller or request info to create one.
        /// </summary>
        protected AddOtherDocumentToContractRequestMessage()
        { }
        
        public AddOtherDocumentToContractRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddOtherDocumentToContractRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }

    }

}
