/*
 * Concrete request message that adds only a wrapped contract to its generated base. The body is
 * enclosed in an element named InitCompanySearchViewFullModelRequestMessage under the
 * ServiceBusiness.FullName namespace, and the constructors forward to the base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitCompanySearchViewFullModelRequestMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitCompanySearchViewFullModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitCompanySearchViewFullModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code needs a caller or request info to construct one.
        /// </summary>
        protected InitCompanySearchViewFullModelRequestMessage()
        {
        }

        public InitCompanySearchViewFullModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitCompanySearchViewFullModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    #pragma warning restore 1591
    
}
