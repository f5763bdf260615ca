/*
 * Empty message contract subclass of the generated buyer date response; its body is exactly the
 * inherited body members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitSingleDateQuestionBuyerModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitSingleDateQuestionBuyerModelResponseMessageGenerated {
    }
}
