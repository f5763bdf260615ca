/*
 * Concrete response message that wraps the generated base body in an element named
 * InitCompanyDataSearchBLViewModelResponseMessage under ServiceBusiness.FullName, with a public
 * parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitCompanyDataSearchBLViewModelResponseMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitCompanyDataSearchBLViewModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitCompanyDataSearchBLViewModelResponseMessageGenerated
    {
        public InitCompanyDataSearchBLViewModelResponseMessage()
        {
        }
    }
    
    #pragma warning restore 1591
    
}
