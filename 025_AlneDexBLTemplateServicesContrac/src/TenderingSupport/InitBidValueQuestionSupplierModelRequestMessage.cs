/*
 * Concrete request message that only adds a wrapped contract to its generated base. Its body is
 * enclosed in an element named InitBidValueQuestionSupplierModelRequestMessage under the
 * ServiceBusiness.FullName namespace, and each constructor forwards to the matching base one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitBidValueQuestionSupplierModelRequestMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitBidValueQuestionSupplierModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitBidValueQuestionSupplierModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected InitBidValueQuestionSupplierModelRequestMessage()
        {
        }

        public InitBidValueQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitBidValueQuestionSupplierModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    #pragma warning restore 1591
    
}
