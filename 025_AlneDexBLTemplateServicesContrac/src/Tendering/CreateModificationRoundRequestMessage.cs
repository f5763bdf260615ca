/*
 * Request type for creating a modification round. Its three constructors only chain to the base
 * constructors with the same parameters, so the body members and any use of the IRequestCaller or
 * RequestMessageInfo argument belong to the base class.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{

    [System.ServiceModel.MessageContractAttribute()]
    public class CreateModificationRoundRequestMessage : CreateModificationRoundRequestMessageGenerated
    {
        protected CreateModificationRoundRequestMessage() : 
                base()
        {
        }
        public CreateModificationRoundRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateModificationRoundRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
