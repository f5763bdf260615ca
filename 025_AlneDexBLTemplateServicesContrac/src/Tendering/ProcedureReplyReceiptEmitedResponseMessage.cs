/*
 * Reply type for receipt emission; the generated base carries no body members, only ExtensionData.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract(IsWrapped = false)]
    public class ProcedureReplyReceiptEmitedResponseMessage : ProcedureReplyReceiptEmitedResponseMessageGenerated
    {
    }
}
