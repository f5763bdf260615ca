/*
 * Exposes the generated request type under the contracts namespace. Each constructor only forwards
 * to the matching base constructor, so all fields and body members come from the generated class.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated;
using System.ServiceModel;

namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    [MessageContract()]
    public class InitDynamicMyCompanyProfileModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitDynamicMyCompanyProfileModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a request caller or request info to create a
        /// request.
        /// </summary>
        protected InitDynamicMyCompanyProfileModelRequestMessage() : base()
        {

        }

        public InitDynamicMyCompanyProfileModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {

        }

        public InitDynamicMyCompanyProfileModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {

        }
    }
}
