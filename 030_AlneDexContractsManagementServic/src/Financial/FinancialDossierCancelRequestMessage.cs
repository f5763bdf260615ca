namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete dossier cancel request. Its constructors only forward to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDossierCancelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDossierCancelRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type FinancialDossierCancelRequestMessage.
        /// </summary>
        protected FinancialDossierCancelRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierCancelRequestMessage. Receives the request caller.
        /// </summary>
        public FinancialDossierCancelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierCancelRequestMessage. Receives the request message information.
        /// </summary>
        public FinancialDossierCancelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
