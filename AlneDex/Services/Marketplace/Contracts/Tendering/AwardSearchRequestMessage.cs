// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.AwardSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;

    /// <summary>The request of the award search operation (its members are in its generated base).</summary>
    [MessageContract]
    public class AwardSearchRequestMessage : AwardSearchRequestMessageGenerated
    {
        public AwardSearchRequestMessage()
        {
        }

        public AwardSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
    }
}
