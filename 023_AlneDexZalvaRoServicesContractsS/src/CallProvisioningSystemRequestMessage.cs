/*
 * Request message carrying company code, user code and service provision items from its generated
 * base.
 */
using Fenlalio.CommonLibrary.SOA;

using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallProvisioningSystemRequestMessage : CallProvisioningSystemRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Forwarded one-to-one because C# does not inherit constructors.
        /// </summary>
        protected CallProvisioningSystemRequestMessage() : base() { }

        public CallProvisioningSystemRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallProvisioningSystemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }
}
