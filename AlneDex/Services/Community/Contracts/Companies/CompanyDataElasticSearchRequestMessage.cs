// Stand-in for the product's own code: the request message CompanyDataElasticSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CompanyDataElasticSearchRequestMessage : RequestMessageDataContract
    {
        public CompanyDataElasticSearchRequestMessage()
        {
        }

        /// <summary>A search with the caller's context.</summary>
        public CompanyDataElasticSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The words to search the companies' data for.</summary>
        [MessageBodyMember]
        public string Word2Search { get; set; }
    }
}
