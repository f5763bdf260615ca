/*
 * Empty public subclass that exposes the generated total contract response, with ContractValue,
 * unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContract()]
    public class GetTotalContractResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetTotalContractResponseMessageGenerated
    {
    }
}
