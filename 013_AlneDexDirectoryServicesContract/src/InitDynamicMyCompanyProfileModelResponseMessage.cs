/*
 * Concrete response message contract that derives from its generated base and adds no members.
 */
using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract]
    public class InitDynamicMyCompanyProfileModelResponseMessage : Generated.InitDynamicMyCompanyProfileModelResponseMessageGenerated
    {
        public InitDynamicMyCompanyProfileModelResponseMessage() : base() { }
    }
}
