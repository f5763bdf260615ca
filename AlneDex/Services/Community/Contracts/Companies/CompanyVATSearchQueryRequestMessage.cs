// Stand-in for the product's own code: the request message CompanyVATSearchQueryRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CompanyVATSearchQueryRequestMessage : RequestMessageDataContract
    {
        public CompanyVATSearchQueryRequestMessage()
        {
        }

        /// <summary>A search by VAT number with the caller's context.</summary>
        public CompanyVATSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyVATSearchQueryQueryParametersDataContract QueryParameters { get; set; }
    }
}
