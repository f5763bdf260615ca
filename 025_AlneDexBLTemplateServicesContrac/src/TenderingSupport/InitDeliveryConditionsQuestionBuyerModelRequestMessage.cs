/*
 * Concrete request message that adds only a wrapped contract to its generated base. Its body sits
 * inside an element named InitDeliveryConditionsQuestionBuyerModelRequestMessage in the
 * ServiceBusiness.FullName namespace, and each constructor forwards.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitDeliveryConditionsQuestionBuyerModelRequestMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitDeliveryConditionsQuestionBuyerModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitDeliveryConditionsQuestionBuyerModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must provide a caller or request info to build one.
        /// </summary>
        protected InitDeliveryConditionsQuestionBuyerModelRequestMessage()
        {
        }

        public InitDeliveryConditionsQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDeliveryConditionsQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    #pragma warning restore 1591
    
}
