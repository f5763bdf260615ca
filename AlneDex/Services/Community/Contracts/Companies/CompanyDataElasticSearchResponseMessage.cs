// Stand-in for the product's own code: the response message CompanyDataElasticSearchResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CompanyDataElasticSearchResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The codes of the companies found.</summary>
        [MessageBodyMember]
        public CustomListDataContract<string> CompanyCodes { get; set; }
    }
}
