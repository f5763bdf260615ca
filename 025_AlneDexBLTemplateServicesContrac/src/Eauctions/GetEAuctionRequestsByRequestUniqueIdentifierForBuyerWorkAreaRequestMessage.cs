/*
 * Public request type for the buyer work area lookup. The identifier, PPI and count live in the
 * generated base, and this class only restates its constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Request message parameter for the GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaService operation.
    /// </summary>
    [MessageContract]
    public class GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessage : Generated.GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// Constructors are not inherited in C#, so each overload is repeated and forwarded.
        /// </summary>
        protected GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessage() : base() { }
        public GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public GetEAuctionRequestsByRequestUniqueIdentifierForBuyerWorkAreaRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion
    }
}
