/*
 * Concrete response type for sending payment maps for payment; it adds only a public parameterless
 * constructor to its generated base.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// PaymentMapSendForPayment response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapSendForPaymentResponseMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.PaymentMapSendForPaymentResponseMessageGenerated {
        
        public PaymentMapSendForPaymentResponseMessage() {
        }
    }
}
