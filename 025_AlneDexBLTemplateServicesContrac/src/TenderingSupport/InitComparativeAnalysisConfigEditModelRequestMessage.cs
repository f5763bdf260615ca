/*
 * Concrete request message that adds only a wrapped contract to its generated base. Its two body
 * strings go inside an element named InitComparativeAnalysisConfigEditModelRequestMessage in the
 * ServiceBusiness.FullName namespace, and the constructors forward.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitComparativeAnalysisConfigEditModelRequestMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitComparativeAnalysisConfigEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitComparativeAnalysisConfigEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so callers outside the hierarchy must pass a caller or request info.
        /// </summary>
        protected InitComparativeAnalysisConfigEditModelRequestMessage()
        {
        }

        public InitComparativeAnalysisConfigEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitComparativeAnalysisConfigEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    #pragma warning restore 1591
    
}
