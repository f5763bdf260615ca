/*
 * Exposes the view request under the Store namespace, adding no members and keeping the base's
 * three constructors.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStoreContentItemViewModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitStoreContentItemViewModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Kept protected to match the base, so outside code still has to pass caller or request
        /// information.
        /// </summary>
        protected InitStoreContentItemViewModelRequestMessage()
        {
        }
        
        public InitStoreContentItemViewModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public InitStoreContentItemViewModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }
    }
}
