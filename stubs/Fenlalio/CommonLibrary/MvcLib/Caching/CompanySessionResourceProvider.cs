// Stand-in for the maker's framework: what the session keeps of a company (the platform resources it has). The platform resources
// are kept by the marketplace backend, which is in no part: the provider holds none until they are added.
namespace Fenlalio.CommonLibrary.MvcLib.Caching
{
    using System.Collections.Generic;

    public class CompanySessionResourceProvider
    {
        public CompanySessionResourceProvider(string companyCode)
        {
            CompanyCode = companyCode;
        }

        public string CompanyCode { get; private set; }

        public List<string> CompanyPlatformResources { get; } = new List<string>();

        // The company's supplier evaluation type (part 024's award edit checks it); the backend that keeps it is in no part: none.
        public string CompanyEvaluationTypeValue { get; set; }

        // The procedure profile of the company's annual purchasing plans (part 024's plan management); the backend that keeps it is in
        // no part: none.
        public string GetAnnualPurchasingPlan { get; set; }
    }
}
