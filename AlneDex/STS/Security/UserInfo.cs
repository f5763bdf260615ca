// Stand-in for the product's own code: a user account that a sign-in found (the session keeps them by user code under
// "UserInfo"): its name, code, id, default marketplace and the companies it may sign in for, by company code.
namespace AlneDex.STS.Security
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class UserInfo
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public long UserId { get; set; }

        public string DefaultMarketplaceConfiguration { get; set; }

        public string DefaultMarketplaceURL { get; set; }

        public Dictionary<string, CompanyInfo> CompanyList { get; set; } = new Dictionary<string, CompanyInfo>();
    }
}
