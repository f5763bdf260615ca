/*
 * Concrete request type for cancelling payment notes. It adds nothing but the three constructors
 * of PaymentNoteCancelRequestMessageGenerated, which C# does not inherit.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

    [MessageContract()]
    public partial class PaymentNoteCancelRequestMessage : PaymentNoteCancelRequestMessageGenerated 
    {
        #region Constructors
        /// <summary>
        /// Protected, matching the base, so an instance without caller or info needs a derived
        /// type.
        /// </summary>
        protected PaymentNoteCancelRequestMessage() : 
                base()
        {
        }

        public PaymentNoteCancelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public PaymentNoteCancelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion Constructors
    }
}
