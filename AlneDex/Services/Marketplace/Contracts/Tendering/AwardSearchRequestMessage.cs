// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the award search operation.</summary>
    [MessageContract]
    public class AwardSearchRequestMessage : RequestMessageDataContract
    {
    }
}
