namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete confirm request. Its constructors only forward to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentConfirmRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentConfirmRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentConfirmRequestMessage.
        /// </summary>
        protected FinancialDocumentConfirmRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentConfirmRequestMessage. Receives the request caller.
        /// </summary>
        public FinancialDocumentConfirmRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentConfirmRequestMessage. Receives the request message information.
        /// </summary>
        public FinancialDocumentConfirmRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
