/*
 * Concrete response type for the payment map management model; all fields and body members come
 * from InitPaymentMapManagementModelResponseMessageGenerated, and only a public parameterless
 * constructor is added.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// Model response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentMapManagementModelResponseMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.InitPaymentMapManagementModelResponseMessageGenerated {
        
        public InitPaymentMapManagementModelResponseMessage() {
        }
    }
}
