// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the search of companies by name, one window of rows.</summary>
    [MessageContract]
    public class CompanyRefSearchQueryRequestMessage : RequestMessageDataContract
    {
        public CompanyRefSearchQueryRequestMessage()
        {
        }

        public CompanyRefSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRefSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
