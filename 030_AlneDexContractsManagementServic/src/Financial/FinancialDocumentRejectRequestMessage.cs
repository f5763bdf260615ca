namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete reject request. Its constructors only forward to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentRejectRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentRejectRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentRejectRequestMessage.
        /// </summary>
        protected FinancialDocumentRejectRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRejectRequestMessage. Receives the request caller.
        /// </summary>
        public FinancialDocumentRejectRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRejectRequestMessage. Receives the request message information.
        /// </summary>
        public FinancialDocumentRejectRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
