/*
 * Exposes the invitation-configuration-by-id request under the Tendering namespace as a partial
 * class over its Generated base, adding no fields. Its constructors mirror the base, so a caller
 * builds it with caller details and then sets InvitationId.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Linq;
using Fenlalio.CommonLibrary.RefData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Parties;
using Fenlalio.ReferenceData;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Discussion;
using AlneDex.Services.Community.Contracts.Discussion.Rating;
using AlneDex.Services.Community.Contracts.FileLibrary;
using AlneDex.CommonBusiness.Services.Contracts.Logging;
using AlneDex.CommonBusiness.Services.Contracts.Content.Xml;
using AlneDex.Services.Marketplace.Configuration;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetInvitationConfigByIdRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetInvitationConfigByIdRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected and empty; it chains to the base's protected parameterless constructor.
        /// </summary>
        protected GetInvitationConfigByIdRequestMessage() 
        {
        }
        
        /// <summary>
        /// Passes the caller up; InvitationId stays 0 until set.
        /// </summary>
        public GetInvitationConfigByIdRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Passes existing request info up unchanged.
        /// </summary>
        public GetInvitationConfigByIdRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
