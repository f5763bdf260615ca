// Stand-in for the product's own code: the generated part of the request message InitContractDetailModificationViewModelRequestMessage
// (its fields, which the contract detail modification view reads through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    /// <summary>The model of the contract detail modification view: the modification of the id given.</summary>
    [MessageContract]
    public class InitContractDetailModificationViewModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitContractDetailModificationViewModelRequestMessageGenerated()
        {
        }

        public InitContractDetailModificationViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? Id { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
