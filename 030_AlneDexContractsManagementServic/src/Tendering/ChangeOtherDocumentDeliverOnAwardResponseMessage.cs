/*
 * Response type for ChangeOtherDocumentDeliverOnAward; its public parameterless constructor only
 * calls the generated base, which declares Success and RequestAttestationToRefresh.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeOtherDocumentDeliverOnAwardResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ChangeOtherDocumentDeliverOnAwardResponseMessageGenerated
    {
        public ChangeOtherDocumentDeliverOnAwardResponseMessage() :
                base()
        {
        }
    }
}
