/*
 * Concrete response message whose only additions to the generated base are a public parameterless
 * constructor and a wrapped contract named InitBidValueQuestionBuyerModelResponseMessage in the
 * ServiceBusiness.FullName namespace.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitBidValueQuestionBuyerModelResponseMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitBidValueQuestionBuyerModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitBidValueQuestionBuyerModelResponseMessageGenerated
    {
        public InitBidValueQuestionBuyerModelResponseMessage()
        {
        }
    }
    
    #pragma warning restore 1591
    
}
