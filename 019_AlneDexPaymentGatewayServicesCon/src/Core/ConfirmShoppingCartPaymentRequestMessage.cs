/*
 * Request for ConfirmShoppingCartPayment, carrying a PaymentNoteDataContract from
 * ConfirmShoppingCartPaymentRequestMessageGenerated. The matching response returns the note as
 * ConfirmedPaymentNote.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// The request message type for Service operation ConfirmShoppingCartPayment
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class ConfirmShoppingCartPaymentRequestMessage : ConfirmShoppingCartPaymentRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so code outside the hierarchy supplies caller details through a public
        /// overload.
        /// </summary>
        protected ConfirmShoppingCartPaymentRequestMessage()
        {
        }
        public ConfirmShoppingCartPaymentRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        public ConfirmShoppingCartPaymentRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
