/*
 * Response type for ConfirmSalesContractModification; its public parameterless constructor only
 * calls the generated base, which declares the saved modification, the step, the flags and the
 * error fields.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ConfirmSalesContractModificationResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ConfirmSalesContractModificationResponseMessageGenerated
    {
        public ConfirmSalesContractModificationResponseMessage() :
                base()
        {
        }
    }
}
