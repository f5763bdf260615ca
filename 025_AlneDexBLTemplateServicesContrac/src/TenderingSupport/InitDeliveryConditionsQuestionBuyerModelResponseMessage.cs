/*
 * Concrete response message that wraps the generated base body in an element named
 * InitDeliveryConditionsQuestionBuyerModelResponseMessage under ServiceBusiness.FullName, with a
 * public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitDeliveryConditionsQuestionBuyerModelResponseMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitDeliveryConditionsQuestionBuyerModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitDeliveryConditionsQuestionBuyerModelResponseMessageGenerated
    {
        public InitDeliveryConditionsQuestionBuyerModelResponseMessage()
        {
        }
    }
    
    #pragma warning restore 1591
    
}
