// Stand-in for the product's own code: a company a signed-in user may work for, with the administrative mode its membership
// gives and its default marketplace.
namespace AlneDex.STS.Security
{
    using System;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class CompanyInfo
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public long CompanyId { get; set; }

        public AdministrativeModesDataContract AdministrativeMode { get; set; } = AdministrativeModesDataContract.NotAdmin;

        public string DefaultMarketplaceConfiguration { get; set; }

        public string DefaultMarketplaceURL { get; set; }
    }
}
