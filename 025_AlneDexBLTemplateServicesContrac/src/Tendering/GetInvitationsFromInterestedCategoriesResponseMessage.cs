/*
 * Exposes the interested-categories invitation response under the Tendering namespace as a partial
 * class over its Generated base, adding only a public parameterless constructor.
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
    public partial class GetInvitationsFromInterestedCategoriesResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetInvitationsFromInterestedCategoriesResponseMessageGenerated
    {
        
        /// <summary>
        /// Calls the base constructor. AddedInvitations and all three counters start null, so unset
        /// counts reach the caller as null, not 0.
        /// </summary>
        public GetInvitationsFromInterestedCategoriesResponseMessage():
                base()
        {
        }
    }
}
