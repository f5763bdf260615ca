namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete move request. The base holds the document ids and the target dossier id.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentMoveToFinancialDossierRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentMoveToFinancialDossierRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentMoveToFinancialDossierRequestMessage.
        /// </summary>
        protected FinancialDocumentMoveToFinancialDossierRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentMoveToFinancialDossierRequestMessage. Receives the request caller.
        /// </summary>
        public FinancialDocumentMoveToFinancialDossierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentMoveToFinancialDossierRequestMessage. Receives the request message information.
        /// </summary>
        public FinancialDocumentMoveToFinancialDossierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
