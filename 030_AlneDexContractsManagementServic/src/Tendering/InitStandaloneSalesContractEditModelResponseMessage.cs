/*
 * Wraps the generated response as its own message contract type, adding no members.
 */
using System.ServiceModel;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitStandaloneSalesContractEditModelResponseMessage : Generated.InitStandaloneSalesContractEditModelResponseMessageGenerated
    {
    }
}
