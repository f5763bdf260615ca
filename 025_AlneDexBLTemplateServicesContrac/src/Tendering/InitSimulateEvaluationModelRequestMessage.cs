namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    /// <summary>
    /// Message for Controller Init action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitSimulateEvaluationModelRequestMessage : InitSimulateEvaluationModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        protected InitSimulateEvaluationModelRequestMessage()
        { }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        { }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSimulateEvaluationModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        { }
    }
}
