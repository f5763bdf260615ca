// Stand-in for the product's own code: the request message InitContractDetailViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract detail view (its fields in the generated part).</summary>
    [MessageContract]
    public class InitContractDetailViewModelRequestMessage : InitContractDetailViewModelRequestMessageGenerated
    {
        public InitContractDetailViewModelRequestMessage()
        {
        }

        public InitContractDetailViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
