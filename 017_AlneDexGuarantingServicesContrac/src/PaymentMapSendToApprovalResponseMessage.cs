/*
 * Concrete response type for sending payment maps to approval; it adds only a public parameterless
 * constructor to its generated base.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// PaymentMapSendToApproval response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapSendToApprovalResponseMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.PaymentMapSendToApprovalResponseMessageGenerated {
        
        public PaymentMapSendToApprovalResponseMessage() {
        }
    }
}
