/*
 * Exposes the training session purchase request under the Store namespace with no added members.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitTrainingSessionPurchaseModelRequestMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitTrainingSessionPurchaseModelRequestMessageGenerated
    {
        
        protected InitTrainingSessionPurchaseModelRequestMessage()
        {
        }
        
        /// <summary>
        /// C# does not inherit constructors, so both public ones are repeated here and forward
        /// straight to the base class.
        /// </summary>
        public InitTrainingSessionPurchaseModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public InitTrainingSessionPurchaseModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }
    }
}
