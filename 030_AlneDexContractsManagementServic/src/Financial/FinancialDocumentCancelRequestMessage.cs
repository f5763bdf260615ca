namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete cancel request. Its constructors only forward to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentCancelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentCancelRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentCancelRequestMessage.
        /// </summary>
        protected FinancialDocumentCancelRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentCancelRequestMessage. Receives the request caller.
        /// </summary>
        public FinancialDocumentCancelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentCancelRequestMessage. Receives the request message information.
        /// </summary>
        public FinancialDocumentCancelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
