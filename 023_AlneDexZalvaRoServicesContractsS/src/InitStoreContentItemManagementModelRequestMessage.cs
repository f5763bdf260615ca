/*
 * Exposes the management request under the Store namespace, adding no members and keeping the same
 * three ways of construction as its base.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStoreContentItemManagementModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitStoreContentItemManagementModelRequestMessageGenerated
    {
        
        protected InitStoreContentItemManagementModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Constructors are not inherited in C#, so each base constructor is declared again here
        /// and simply forwards its argument.
        /// </summary>
        public InitStoreContentItemManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public InitStoreContentItemManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }
    }
}
