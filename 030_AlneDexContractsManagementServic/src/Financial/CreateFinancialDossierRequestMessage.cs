namespace AlneDex.ContractsManagement.Services.Contracts.Financial 
{
    /// <summary>
    /// Concrete create request. Its constructors forward to the generated base, which stores either
    /// the caller or the request info.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateFinancialDossierRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.CreateFinancialDossierRequestMessageGenerated
    {
        /// <summary>
        /// Represents the default constructor of type CreateFinancialDossierRequestMessage.
        /// </summary>
        protected CreateFinancialDossierRequestMessage()
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CreateFinancialDossierRequestMessage. Receives the request caller.
        /// </summary>
        public CreateFinancialDossierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Represents the constructor of type CreateFinancialDossierRequestMessage. Receives the request message information.
        /// </summary>
        public CreateFinancialDossierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
