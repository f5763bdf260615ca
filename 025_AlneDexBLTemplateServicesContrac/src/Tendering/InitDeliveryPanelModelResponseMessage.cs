/*
 * Gives the generated delivery panel response its public name; it adds no members, so its body is
 * the 44 inherited parts.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitDeliveryPanelModelResponseMessage : InitDeliveryPanelModelResponseMessageGenerated
    {
    }
}
