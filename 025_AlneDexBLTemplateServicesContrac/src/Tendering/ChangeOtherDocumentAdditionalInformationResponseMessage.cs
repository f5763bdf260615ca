/*
 * Response for the additional-information change; its base carries Success plus the request
 * attestation data to refresh for the caller.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class ChangeOtherDocumentAdditionalInformationResponseMessage : Generated.ChangeOtherDocumentAdditionalInformationResponseMessageGenerated
    {
        public ChangeOtherDocumentAdditionalInformationResponseMessage(): base()
        {
        }
    }
}
