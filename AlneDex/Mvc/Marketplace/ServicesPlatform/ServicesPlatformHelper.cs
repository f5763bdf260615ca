// Stand-in for the product's own code: the services platform's access check of a company to a contract notice of a portal (part
// 024's related notices screen asks it). The platform resources it reads (a company's access to a portal and its notices) are kept
// by the marketplace backend, which is in no part: this stand-in holds none, so it grants no access through them; the callers'
// own checks (a public notice, a public invitation scope) still apply.
namespace AlneDex.Mvc.Marketplace.ServicesPlatform
{
    using System;

    public class ServicesPlatformHelper
    {
        public static ServicesPlatformHelper Instance { get; } = new ServicesPlatformHelper();

        // Whether the company may open the notice; hasMarketAccess says whether it has access to the portal at all.
        public bool HasAccessToContractNotice(string companyCode, string portalCode, string contractNoticeCode, out bool hasMarketAccess)
        {
            Check(companyCode, "companyCode");
            Check(portalCode, "portalCode");
            Check(contractNoticeCode, "ContractNoticeUniqueIdentifier");
            hasMarketAccess = false;
            return false;
        }

        // Whether the company may open a notice through the services it holds on the platform for the notice's country, region, market
        // and procedure profile; hasServicesAccess says whether it holds any. It holds none here (see above).
        public bool HasAccessToContractNoticeBasedOnServices(string companyCode, string portalCode, string countryCode, string regionCode, string market, string procedureProfileName, out bool hasServicesAccess)
        {
            Check(companyCode, "companyCode");
            Check(portalCode, "portalCode");
            hasServicesAccess = false;
            return false;
        }

        private static void Check(string value, string name)
        {
            if (value == null)
                throw new ArgumentNullException(name);
            if (value.Length == 0)
                throw new ArgumentException("The value is empty.", name);
        }
    }
}
