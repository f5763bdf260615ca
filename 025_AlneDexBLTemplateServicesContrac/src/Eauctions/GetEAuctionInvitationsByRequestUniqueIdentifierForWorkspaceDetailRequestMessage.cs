/*
 * Exposes the workspace detail invitation request under its public name by deriving from the
 * generated class, which holds every body part and the extension data. This class adds only
 * constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Request message parameter for the GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage : Generated.GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// C# does not inherit constructors, so each one is redeclared here and forwards to the
        /// generated base.
        /// </summary>
        protected GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage() : base() { }
        public GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion
    }
}
