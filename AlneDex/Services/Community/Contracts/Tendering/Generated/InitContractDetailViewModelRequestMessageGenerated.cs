// Stand-in for the product's own code: the generated part of the request message InitContractDetailViewModelRequestMessage
// (its fields, which the contract detail view sets through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract detail view.</summary>
    [MessageContract]
    public class InitContractDetailViewModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitContractDetailViewModelRequestMessageGenerated()
        {
        }

        public InitContractDetailViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }

        [MessageBodyMember]
        public long? AwardContractDetailId { get; set; }

        [MessageBodyMember]
        public bool? IsFromMarketplace { get; set; }

        [MessageBodyMember]
        public bool? IsFromContractNotice { get; set; }

        [MessageBodyMember]
        public bool? ShowSpreadsheets { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
