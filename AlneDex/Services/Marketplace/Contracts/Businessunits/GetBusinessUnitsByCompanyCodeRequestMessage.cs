// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Businessunits.GetBusinessUnitsByCompanyCodeRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Businessunits
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of a page (1-based indexes) of a company's business units.</summary>
    [MessageContract]
    public class GetBusinessUnitsByCompanyCodeRequestMessage : RequestMessageDataContract
    {
        public GetBusinessUnitsByCompanyCodeRequestMessage()
        {
        }

        public GetBusinessUnitsByCompanyCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public long? StartIdx { get; set; }

        [MessageBodyMember]
        public long? EndIdx { get; set; }
    }
}
