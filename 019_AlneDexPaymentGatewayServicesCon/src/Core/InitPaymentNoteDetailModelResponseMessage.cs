using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Response Message to get the InitPaymentNoteDetail model.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentNoteDetailModelResponseMessage : Generated.InitPaymentNoteDetailModelResponseMessageGenerated
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public InitPaymentNoteDetailModelResponseMessage()
        {
        }

        #endregion
    }
}
