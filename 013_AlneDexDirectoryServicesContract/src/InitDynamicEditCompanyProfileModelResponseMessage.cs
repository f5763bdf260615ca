/*
 * Exposes the generated response type as a message contract without adding members. Its one
 * constructor only forwards to the generated base, so all body members come from that class.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated;

using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract()]
    public class InitDynamicEditCompanyProfileModelResponseMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitDynamicEditCompanyProfileModelResponseMessageGenerated
    {
        public InitDynamicEditCompanyProfileModelResponseMessage() : base()
        {

        }
    }
}
