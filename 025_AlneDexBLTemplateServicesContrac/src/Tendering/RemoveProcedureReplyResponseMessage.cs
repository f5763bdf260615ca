using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RemoveProcedureReplyResponseMessage.
    /// </summary>
    [MessageContract]
    public class RemoveProcedureReplyResponseMessage : Generated.RemoveProcedureReplyResponseMessageGenerated
    {
    }
}
