/*
 * Response type for CloneContractExecutionDocuments; its public parameterless constructor only
 * calls the generated base, whose single body member is Sucess.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CloneContractExecutionDocumentsResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CloneContractExecutionDocumentsResponseMessageGenerated
    {
        public CloneContractExecutionDocumentsResponseMessage() :
                base()
        {
        }
    }
}
