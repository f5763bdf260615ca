/*
 * Request message for changing the additional information of another document. The attestation id,
 * text and amendment fields come from the base class, and each constructor only passes its
 * argument along.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOtherDocumentAdditionalInformationRequestMessage : Generated.ChangeOtherDocumentAdditionalInformationRequestMessageGenerated
    {
        protected ChangeOtherDocumentAdditionalInformationRequestMessage() : base()
        {
        }

        public ChangeOtherDocumentAdditionalInformationRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public ChangeOtherDocumentAdditionalInformationRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

    }
}
