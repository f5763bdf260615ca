/*
 * WCF response contract for the procedure-request lookup; all of its body members come from the
 * generated base class.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CallGetProcedureRequestByUniqueIdentifierResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.CallGetProcedureRequestByUniqueIdentifierResponseMessageGenerated
    {
    }
}
