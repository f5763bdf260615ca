// Stand-in for the product's own code: the request message InitContractDetailModificationViewModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract detail modification view: the modification of the id given. (its fields in the generated part).</summary>
    [MessageContract]
    public class InitContractDetailModificationViewModelRequestMessage : InitContractDetailModificationViewModelRequestMessageGenerated
    {
        public InitContractDetailModificationViewModelRequestMessage()
        {
        }

        public InitContractDetailModificationViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
