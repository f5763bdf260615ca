/*
 * Request for the CheckPaymentNote operation, carrying a Reference string declared on
 * CheckPaymentNoteRequestMessageGenerated. The constructors add nothing beyond forwarding to that
 * base.
 */
using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.SOA;
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// The request message type for Service operation CheckPaymentNote
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class CheckPaymentNoteRequestMessage : CheckPaymentNoteRequestMessageGenerated
    {
        /// <summary>
        /// Protected, which leaves the IRequestCaller and RequestMessageInfo overloads as the
        /// public ways to build one.
        /// </summary>
        protected CheckPaymentNoteRequestMessage()
        {
        }
        public CheckPaymentNoteRequestMessage(IRequestCaller reqCaller)
            :
                base(reqCaller)
        {
        }
        public CheckPaymentNoteRequestMessage(RequestMessageInfo reqInfo)
            :
                base(reqInfo)
        {
        }
    }
}
