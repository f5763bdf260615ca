/*
 * Concrete response message that wraps the generated base body in an element named
 * InitComparativeAnalysisConfigEditModelResponseMessage under ServiceBusiness.FullName, with a
 * public parameterless constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitComparativeAnalysisConfigEditModelResponseMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitComparativeAnalysisConfigEditModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitComparativeAnalysisConfigEditModelResponseMessageGenerated
    {
        public InitComparativeAnalysisConfigEditModelResponseMessage()
        {
        }
    }
    
    #pragma warning restore 1591
    
}
