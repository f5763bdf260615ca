namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete request type that callers build. It adds nothing to the generated base, so the
    /// constructors only pass their argument up to the common request base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CallGetProcedureRequestByUniqueIdentifierRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.CallGetProcedureRequestByUniqueIdentifierRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type CallGetProcedureRequestByUniqueIdentifierRequestMessage.
        /// </summary>
        protected CallGetProcedureRequestByUniqueIdentifierRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CallGetProcedureRequestByUniqueIdentifierRequestMessage. Receives the request caller.
        /// </summary>
        public CallGetProcedureRequestByUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CallGetProcedureRequestByUniqueIdentifierRequestMessage. Receives the request message information.
        /// </summary>
        public CallGetProcedureRequestByUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
