/*
 * Response type for ChangeProcurementContractScheduleContractModification; its public
 * parameterless constructor only calls the generated base, which declares Success and the returned
 * ContractModification.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeProcurementContractScheduleContractModificationResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ChangeProcurementContractScheduleContractModificationResponseMessageGenerated
    {
        public ChangeProcurementContractScheduleContractModificationResponseMessage() :
                base()
        {
        }
    }
}
