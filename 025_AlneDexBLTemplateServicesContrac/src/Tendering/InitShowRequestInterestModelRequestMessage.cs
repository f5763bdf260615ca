namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    /// <summary>
    /// Message for Controller ShowRequestInterest action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitShowRequestInterestModelRequestMessage : InitShowRequestInterestModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor for Controller ShowRequestInterest action.
        /// </summary>
        protected InitShowRequestInterestModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Constructor for Controller ShowRequestInterest action.
        /// </summary>
        public InitShowRequestInterestModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for Controller ShowRequestInterest action.
        /// </summary>
        public InitShowRequestInterestModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
