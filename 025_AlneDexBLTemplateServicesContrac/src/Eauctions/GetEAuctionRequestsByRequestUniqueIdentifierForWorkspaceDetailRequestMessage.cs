/*
 * Public request type for the workspace detail e-auction request lookup. All three body parts live
 * in the generated base, and this class only restates the constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Request message parameter for the GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage : Generated.GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// Each overload is repeated because C# constructors are not inherited, and each forwards
        /// as is.
        /// </summary>
        protected GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage() : base() { }
        public GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetEAuctionRequestsByRequestUniqueIdentifierForWorkspaceDetailRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion
    }
}
