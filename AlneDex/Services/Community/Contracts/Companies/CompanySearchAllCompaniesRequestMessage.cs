// Stand-in for the product's own code: the request message CompanySearchAllCompaniesRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for the companies management's search of all companies.</summary>
    [MessageContract]
    public class CompanySearchAllCompaniesRequestMessage : RequestMessageDataContract
    {
        public CompanySearchAllCompaniesRequestMessage()
        {
        }

        public CompanySearchAllCompaniesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanySearchAllCompaniesQueryParametersDataContract QueryParameters { get; set; }
    }
}
