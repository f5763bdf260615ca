/*
 * Concrete response message that wraps the generated base body in an element named
 * InitBidValueQuestionSupplierModelResponseMessage under ServiceBusiness.FullName and exposes a
 * public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitBidValueQuestionSupplierModelResponseMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitBidValueQuestionSupplierModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitBidValueQuestionSupplierModelResponseMessageGenerated
    {
        public InitBidValueQuestionSupplierModelResponseMessage()
        {
        }
    }
    
    #pragma warning restore 1591
    
}
