namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete finish request. Its constructors only forward to the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class FinancialDossierFinishRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.FinancialDossierFinishRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type FinancialDossierFinishRequestMessage.
        /// </summary>
        protected FinancialDossierFinishRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierFinishRequestMessage. Receives the request caller.
        /// </summary>
        public FinancialDossierFinishRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type FinancialDossierFinishRequestMessage. Receives the request message information.
        /// </summary>
        public FinancialDossierFinishRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
