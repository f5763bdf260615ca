/*
 * Concrete response type for the signature check; PaymentMapIsSignedByUser comes from the
 * generated base, and only a public parameterless constructor is added.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// IsPaymentMapSignedByUser response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class IsPaymentMapSignedByUserResponseMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.IsPaymentMapSignedByUserResponseMessageGenerated {
        
        public IsPaymentMapSignedByUserResponseMessage() {
        }
    }
}
