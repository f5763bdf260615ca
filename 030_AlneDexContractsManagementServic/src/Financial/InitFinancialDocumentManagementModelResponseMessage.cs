namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    using System.ServiceModel;
    using AlneDex.ContractsManagement.Services.Contracts.Financial.Generated;

    /// <summary>
    /// Class InitFinancialDocumentManagementModelResponseMessage.
    /// </summary>
    [MessageContract]
    public class InitFinancialDocumentManagementModelResponseMessage : InitFinancialDocumentManagementModelResponseMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentManagementModelResponseMessage"/> class.
        /// </summary>
        public InitFinancialDocumentManagementModelResponseMessage() : base()
        {
        }
    }
}
