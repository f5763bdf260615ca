/*
 * Response type for ChangeContractInvoiceToEdition; its one public parameterless constructor calls
 * the generated base, which declares Success, the error fields and UpdatedContractInvoice.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeContractInvoiceToEditionResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ChangeContractInvoiceToEditionResponseMessageGenerated
    {
        public ChangeContractInvoiceToEditionResponseMessage() : 
                base()
        {
        }
    }
}
