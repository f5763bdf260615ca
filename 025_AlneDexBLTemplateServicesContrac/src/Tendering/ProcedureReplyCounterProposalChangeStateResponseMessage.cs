/*
 * Reply type for counter proposal state changes; inherits the single body member Sucess from its
 * base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract(IsWrapped = false)]
    public class ProcedureReplyCounterProposalChangeStateResponseMessage : ProcedureReplyCounterProposalChangeStateResponseMessageGenerated
    {
    }
}
