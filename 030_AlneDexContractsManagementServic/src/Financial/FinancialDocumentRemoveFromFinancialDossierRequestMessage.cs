namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete remove request. Unlike the move request, it carries no target dossier, and its
    /// constructors only forward to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDocumentRemoveFromFinancialDossierRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDocumentRemoveFromFinancialDossierRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type FinancialDocumentRemoveFromFinancialDossierRequestMessage.
        /// </summary>
        protected FinancialDocumentRemoveFromFinancialDossierRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRemoveFromFinancialDossierRequestMessage. Receives the request caller.
        /// </summary>
        public FinancialDocumentRemoveFromFinancialDossierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDocumentRemoveFromFinancialDossierRequestMessage. Receives the request message information.
        /// </summary>
        public FinancialDocumentRemoveFromFinancialDossierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
