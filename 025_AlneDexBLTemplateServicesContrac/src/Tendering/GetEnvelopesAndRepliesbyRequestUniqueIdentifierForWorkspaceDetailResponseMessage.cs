/*
 * Exposes the envelopes-and-replies response under the Tendering namespace as a partial class over
 * its Generated base, adding only a public parameterless constructor. A service creates it and
 * fills Replies, Envelopes, RepliesTotal and RequestBaseState.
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
    public partial class GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponseMessageGenerated
    {
        
        /// <summary>
        /// Calls the base constructor; both lists and the state start null, and RepliesTotal starts
        /// at 0.
        /// </summary>
        public GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailResponseMessage():
                base()
        {
        }
    }
}
