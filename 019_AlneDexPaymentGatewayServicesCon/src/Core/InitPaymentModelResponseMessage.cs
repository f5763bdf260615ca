using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Response Message to get the InitPayment model.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentModelResponseMessage : Generated.InitPaymentModelResponseMessageGenerated
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public InitPaymentModelResponseMessage()
        {
        }

        #endregion
    }
}
