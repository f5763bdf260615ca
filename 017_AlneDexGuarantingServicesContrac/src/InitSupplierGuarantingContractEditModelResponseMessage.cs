/*
 * Concrete response type for the supplier guaranting contract edit model; all body members come
 * from InitSupplierGuarantingContractEditModelResponseMessageGenerated, and only a public
 * parameterless constructor is added.
 */
using System.Xml.Serialization;
namespace AlneDex.Guaranting.Services.Contracts.Contracts {
    /// <summary>
    /// Model response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSupplierGuarantingContractEditModelResponseMessage : AlneDex.Guaranting.Services.Contracts.Contracts.Generated.InitSupplierGuarantingContractEditModelResponseMessageGenerated {
        
        public InitSupplierGuarantingContractEditModelResponseMessage() {
        }
    }
}
