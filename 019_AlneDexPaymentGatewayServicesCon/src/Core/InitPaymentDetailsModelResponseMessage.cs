using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    /// <summary>
    /// Response Message to get the InitPaymentDetails model. Generated.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentDetailsModelResponseMessage : PaymentGateway.Services.Contracts.Core.Generated.InitPaymentDetailsModelResponseMessageGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InitPaymentDetailsModelResponseMessage()
        {
        }        
    }
}
