// Stand-in for the Community companies backend (AlneDex.Services.Community.Contracts.Companies.ICompaniesService), which no
// part ships: a company's data for the events (GetCompanyEventDataByCode, which part 006's notifications read) from the
// company references kept in the "Marketplace" database (CompanyRef.Repository): its name; the marketplace, language and main
// market that the backend keeps of a company are not kept there and stay empty. A code no reference has answers no data.
// The backend's other operations answer empty.
namespace ServiceHost
{
    using AlneDex.Entities.Marketplace.References;
    using AlneDex.Services.Community.Contracts.Companies;

    public class CompaniesService
    {
        public GetCompanyEventDataByCodeResponseMessage GetCompanyEventDataByCode(GetCompanyEventDataByCodeRequestMessage request)
        {
            CompanyRef company = CompanyRef.Repository.GetCompanyRefByCode(request.CompanyCode);
            return new GetCompanyEventDataByCodeResponseMessage
            {
                QueryResult = company == null ? null : new GetCompanyEventDataByCodeQueryResultSetDataContract { CompanyName = company.Name },
            };
        }
    }
}
