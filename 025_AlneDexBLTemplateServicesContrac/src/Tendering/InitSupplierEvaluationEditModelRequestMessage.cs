namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    /// <summary>
    /// Message for Controller Init action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitSupplierEvaluationEditModelRequestMessage : InitSupplierEvaluationEditModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        protected InitSupplierEvaluationEditModelRequestMessage()
        { }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSupplierEvaluationEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        { }
        
        /// <summary>
        /// Constructor for Controller Init action.
        /// </summary>
        public InitSupplierEvaluationEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        { }
    }
}
