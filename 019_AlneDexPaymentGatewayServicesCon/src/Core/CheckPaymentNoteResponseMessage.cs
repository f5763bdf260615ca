using System.ServiceModel;
using AlneDex.PaymentGateway.Services.Contracts.Core.Generated;
namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// The response message type for Service operation CheckPaymentNote
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class CheckPaymentNoteResponseMessage : CheckPaymentNoteResponseMessageGenerated
    {
        /// <summary>
        /// The wrapper adds no members, so it serializes exactly as its generated base does.
        /// </summary>
        public CheckPaymentNoteResponseMessage()
        {

        }
    }
}
