// Stand-in for the product's own code: the response message CompanySearchAllCompaniesResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Answers the companies management's search of all companies.</summary>
    [MessageContract]
    public class CompanySearchAllCompaniesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanySearchAllCompaniesQueryResultSetDataContract> QueryResult { get; set; }
    }
}
