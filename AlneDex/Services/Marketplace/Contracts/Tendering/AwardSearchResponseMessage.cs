// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

    /// <summary>The response of the award search operation (its members are in its generated base).</summary>
    [MessageContract]
    public class AwardSearchResponseMessage : AwardSearchResponseMessageGenerated
    {
    }
}
