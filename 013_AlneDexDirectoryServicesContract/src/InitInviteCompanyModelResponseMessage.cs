/*
 * Concrete invite company init response contract; every body member comes from its generated base.
 */
using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract]
    public class InitInviteCompanyModelResponseMessage : Generated.InitInviteCompanyModelResponseMessageGenerated
    {
        public InitInviteCompanyModelResponseMessage() : base() { }
    }
}
