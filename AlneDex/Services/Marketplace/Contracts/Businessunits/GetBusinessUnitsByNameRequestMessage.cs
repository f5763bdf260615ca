// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByNameRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the search of a company's business units by name.</summary>
    [MessageContract]
    public class GetBusinessUnitsByNameRequestMessage : RequestMessageDataContract
    {
        public GetBusinessUnitsByNameRequestMessage()
        {
        }

        public GetBusinessUnitsByNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetBusinessUnitsByNameQueryParametersDataContract QueryParameters { get; set; }
    }
}
