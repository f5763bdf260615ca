/*
 * Public request type for the e-auction request data lookup. The id body part comes from the
 * generated base, and this class only restates its constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Request message parameter for the GetEAuctionRequestDataByEAuctionRequestIdService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestDataByEAuctionRequestIdRequestMessage : Generated.GetEAuctionRequestDataByEAuctionRequestIdRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// Redeclared because constructors are not inherited, and each forwards unchanged.
        /// </summary>
        protected GetEAuctionRequestDataByEAuctionRequestIdRequestMessage() : base() { }
        public GetEAuctionRequestDataByEAuctionRequestIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetEAuctionRequestDataByEAuctionRequestIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion
    }
}
