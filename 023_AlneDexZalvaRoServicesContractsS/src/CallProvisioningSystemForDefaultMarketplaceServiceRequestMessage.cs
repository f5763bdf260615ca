/*
 * Request message carrying a company code and a user code from its generated base; unlike the
 * plain provisioning request it has no item list.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallProvisioningSystemForDefaultMarketplaceServiceRequestMessage : CallProvisioningSystemForDefaultMarketplaceServiceRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Kept protected so callers build the message from an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected CallProvisioningSystemForDefaultMarketplaceServiceRequestMessage() : base() { }

        public CallProvisioningSystemForDefaultMarketplaceServiceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallProvisioningSystemForDefaultMarketplaceServiceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }

}
