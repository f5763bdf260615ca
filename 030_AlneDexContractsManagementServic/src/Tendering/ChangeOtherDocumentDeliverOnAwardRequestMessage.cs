/*
 * Request type for ChangeOtherDocumentDeliverOnAward with no members of its own; each constructor
 * passes straight to the generated base, which holds the attestation id and modification fields.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeOtherDocumentDeliverOnAwardRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ChangeOtherDocumentDeliverOnAwardRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or message info.
        /// </summary>
        protected ChangeOtherDocumentDeliverOnAwardRequestMessage()
                :
                base()
        {
        }

        public ChangeOtherDocumentDeliverOnAwardRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public ChangeOtherDocumentDeliverOnAwardRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
