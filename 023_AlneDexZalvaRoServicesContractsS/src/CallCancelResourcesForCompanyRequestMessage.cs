/*
 * Request message carrying a company code and a list of service provision items, both defined in
 * the generated base.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallCancelResourcesForCompanyRequestMessage : CallCancelResourcesForCompanyRequestMessageGenerated
    {
        #region CONSTRUCTORS
        /// <summary>
        /// Protected, so outside code must pass a caller or request info; each constructor just
        /// forwards to the base.
        /// </summary>
        protected CallCancelResourcesForCompanyRequestMessage() : base() { }

        public CallCancelResourcesForCompanyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CallCancelResourcesForCompanyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }

        #endregion
    }

}
