/*
 * Concrete request type for the account receiving check. It adds no members and only re-exposes
 * the three base constructors, because C# does not inherit constructors.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

    [MessageContract()]
    public partial class IsAccountValidForReceivingRequestMessage : IsAccountValidForReceivingRequestMessageGenerated 
    {
        #region Constructors
        /// <summary>
        /// Stays protected, matching the base, so external callers must pass a caller or request
        /// info.
        /// </summary>
        protected IsAccountValidForReceivingRequestMessage() : 
                base()
        {
        }

        public IsAccountValidForReceivingRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public IsAccountValidForReceivingRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion Constructors
    }
}
