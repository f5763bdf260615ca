// Stand-in for the product's own code: the generated part of the request message InitSupplierWarrantyViewModelRequestMessage
// (its fields, which the supplier warranty view fills through this type), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the supplier warranty view: the warranty of the document given, in the contract given, seen from the side and origin given.</summary>
    [MessageContract]
    public class InitSupplierWarrantyViewModelRequestMessageGenerated : RequestMessageDataContract
    {
        public InitSupplierWarrantyViewModelRequestMessageGenerated()
        {
        }

        public InitSupplierWarrantyViewModelRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string DocUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string ContractUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public bool? IsBuyerSide { get; set; }

        [MessageBodyMember]
        public bool? IsFromMarketplace { get; set; }

        [MessageBodyMember]
        public bool? IsSeriousnessOfTheOffer { get; set; }

        [MessageBodyMember]
        public bool? IsFromContractNotice { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
