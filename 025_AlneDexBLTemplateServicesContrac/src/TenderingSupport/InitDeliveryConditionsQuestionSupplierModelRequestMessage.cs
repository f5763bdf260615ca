/*
 * Concrete request message that adds only a wrapped contract to its generated base. Its body is
 * enclosed in an element named InitDeliveryConditionsQuestionSupplierModelRequestMessage under the
 * ServiceBusiness.FullName namespace, and the constructors forward unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitDeliveryConditionsQuestionSupplierModelRequestMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitDeliveryConditionsQuestionSupplierModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitDeliveryConditionsQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or request info to construct one.
        /// </summary>
        protected InitDeliveryConditionsQuestionSupplierModelRequestMessage()
        {
        }

        public InitDeliveryConditionsQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitDeliveryConditionsQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    #pragma warning restore 1591
    
}
