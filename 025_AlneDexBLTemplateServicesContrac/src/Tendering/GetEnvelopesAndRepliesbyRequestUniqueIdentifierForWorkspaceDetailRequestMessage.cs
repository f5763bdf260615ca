/*
 * Exposes the envelopes-and-replies request under the Tendering namespace as a partial class over
 * its Generated base, adding no fields. Its three constructors match the base one for one. A
 * caller picks the IRequestCaller or RequestMessageInfo form and then sets
 * RequestUniqueIdentifier, PPI, HideCompanyName and NumberOfResultsToShow.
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
    public partial class GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected and empty; it chains to the base's protected parameterless constructor.
        /// </summary>
        protected GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage() 
        {
        }
        
        /// <summary>
        /// Passes the caller up unchanged; body values keep their defaults, such as false and 0.
        /// </summary>
        public GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Passes existing request info up unchanged.
        /// </summary>
        public GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
