/*
 * Response type for CreateContractDetailFromSalesContract; its public parameterless constructor
 * only calls the generated base, whose single body member is CreatedContractDetail.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateContractDetailFromSalesContractResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.CreateContractDetailFromSalesContractResponseMessageGenerated
    {
        public CreateContractDetailFromSalesContractResponseMessage() :
                base()
        {
        }
    }
}
