/*
 * WCF request message contract for the bidders' minimum bid edit model. Content lives in the
 * generated base class; public callers build it from an IRequestCaller or a RequestMessageInfo.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDataSheetEditBiddersMinimumBidModelRequestMessage : Generated.InitDataSheetEditBiddersMinimumBidModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected no-argument constructor, kept out of reach of ordinary callers.
        /// </summary>
        protected InitDataSheetEditBiddersMinimumBidModelRequestMessage() : base() { }
        public InitDataSheetEditBiddersMinimumBidModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitDataSheetEditBiddersMinimumBidModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
