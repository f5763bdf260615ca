/*
 * Public request type for the cancel-before-publish model. The language code and action name come
 * from the generated base, and this class only restates its constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions
{
    /// <summary>
    /// Request message parameter for the InitCancelEAuctionRequestBeforePublishModelService operation.
    /// </summary>
    [MessageContract]
    public class InitCancelEauctionRequestBeforePublishModelRequestMessage : Generated.InitCancelEauctionRequestBeforePublishModelRequestMessageGenerated
    {
        #region Constructors
        /// <summary>
        /// Redeclared since constructors are not inherited, and each passes straight to the
        /// generated base.
        /// </summary>
        protected InitCancelEauctionRequestBeforePublishModelRequestMessage() : base() { }
        public InitCancelEauctionRequestBeforePublishModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitCancelEauctionRequestBeforePublishModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
        #endregion
    }
}
