// Stand-in for the product's own code: the request message CompanySearchQueryRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CompanySearchQueryRequestMessage : RequestMessageDataContract
    {
        public CompanySearchQueryRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public CompanySearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanySearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
