/*
 * Concrete request type for preparing the user search view. It adds no members and only re-exposes
 * the three constructors of InitUserSearchViewModelRequestMessageGenerated, because constructors
 * are not inherited.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

    [MessageContract()]
    public partial class InitUserSearchViewModelRequestMessage : InitUserSearchViewModelRequestMessageGenerated 
    {
        #region Constructors
        /// <summary>
        /// Protected like the base, so only further derived types can build one without a caller or
        /// info.
        /// </summary>
        protected InitUserSearchViewModelRequestMessage() : 
                base()
        {
        }

        public InitUserSearchViewModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitUserSearchViewModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion Constructors
    }
}
