using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Base data structure used for response messages on ProcedureInboxService.
    /// </summary>
    [MessageContract]
    public class ProcedureInboxBaseResponseMessage : ProcedureInboxBaseResponseMessageGenerated
    {
    }
}
