/*
 * Request message contract for adding a party. It forwards a caller or request info to the
 * generated base, which holds the party body fields.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddPartyRequestMessage : AddPartyRequestMessageGenerated
    {   
        
        protected AddPartyRequestMessage()
        { }
        
        public AddPartyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddPartyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }

    }

}
