// Stand-in for the product's own code: the constants of the company type profile management screen, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    public static class CompanyTypeProfileManagementConstants
    {
        // The suffix of the query's scope that the screen's code carries: none, as the other version of the screen's code
        // ("Community.Companies.CompanyTypeProfileManagement", its controller's key) reads.
        public const string QueryScopeCode = "";
    }
}
