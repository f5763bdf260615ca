/*
 * Concrete request message that adds only a wrapped contract to its generated base. Its body
 * members sit inside an element named InitCompanyDataSearchBLViewModelRequestMessage in the
 * ServiceBusiness.FullName namespace, and its constructors simply forward.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitCompanyDataSearchBLViewModelRequestMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitCompanyDataSearchBLViewModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitCompanyDataSearchBLViewModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so callers must supply a caller or request info.
        /// </summary>
        protected InitCompanyDataSearchBLViewModelRequestMessage()
        {
        }

        public InitCompanyDataSearchBLViewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitCompanyDataSearchBLViewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    #pragma warning restore 1591
    
}
