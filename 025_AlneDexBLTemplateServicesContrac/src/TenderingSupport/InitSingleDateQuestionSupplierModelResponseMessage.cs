/*
 * Adds nothing to the generated supplier date response, so its body is just the inherited question
 * and save flag.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateQuestionSupplierModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleDateQuestionSupplierModelResponseMessageGenerated {
    }
}
