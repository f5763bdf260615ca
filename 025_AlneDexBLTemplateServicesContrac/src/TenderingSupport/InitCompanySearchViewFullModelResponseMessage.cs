/*
 * Concrete response message that wraps the generated base body in an element named
 * InitCompanySearchViewFullModelResponseMessage under ServiceBusiness.FullName, and offers a
 * public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitCompanySearchViewFullModelResponseMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitCompanySearchViewFullModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitCompanySearchViewFullModelResponseMessageGenerated
    {
        public InitCompanySearchViewFullModelResponseMessage()
        {
        }
    }
    
    #pragma warning restore 1591
    
}
