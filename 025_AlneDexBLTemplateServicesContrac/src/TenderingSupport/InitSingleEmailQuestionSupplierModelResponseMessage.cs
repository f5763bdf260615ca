/*
 * Adds nothing to the generated supplier email response, so its body is the inherited question and
 * save flag.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleEmailQuestionSupplierModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleEmailQuestionSupplierModelResponseMessageGenerated {
    }
}
