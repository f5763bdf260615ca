/*
 * Request type passed to InitBusinessIndicatorsModel. It adds no members, and each constructor
 * forwards unchanged to InitBusinessIndicatorsModelRequestMessageGenerated, which defines the
 * search parameters and the four string fields.
 */
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBusinessIndicatorsModelRequestMessage : AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated.InitBusinessIndicatorsModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected like the base, so code outside the hierarchy needs a caller or request info.
        /// </summary>
        protected InitBusinessIndicatorsModelRequestMessage() : 
                base()
        {
        }
        
        public InitBusinessIndicatorsModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitBusinessIndicatorsModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
