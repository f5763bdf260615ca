/*
 * Concrete request type for confirming payment notes. It adds no members and repeats the three
 * base constructors, since constructors are not inherited.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;

    [MessageContract()]
    public partial class PaymentNoteConfirmRequestMessage : PaymentNoteConfirmRequestMessageGenerated 
    {
        #region Constructors
        /// <summary>
        /// Protected like the base, so only derived types can create one without caller or info.
        /// </summary>
        protected PaymentNoteConfirmRequestMessage() : 
                base()
        {
        }

        public PaymentNoteConfirmRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public PaymentNoteConfirmRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        #endregion Constructors
    }
}
