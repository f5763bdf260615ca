/*
 * Concrete response type for rejecting payment maps; it adds only a public parameterless
 * constructor to its generated base.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// PaymentMapReject response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentMapRejectResponseMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.PaymentMapRejectResponseMessageGenerated {
        
        public PaymentMapRejectResponseMessage() {
        }
    }
}
