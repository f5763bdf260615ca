namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    using System.ServiceModel;
    using AlneDex.ContractsManagement.Services.Contracts.Financial.Generated;

    /// <summary>
    /// Class InitFinancialDocumentMoveModelResponseMessage.
    /// </summary>
    [MessageContract]
    public class InitFinancialDocumentMoveModelResponseMessage : InitFinancialDocumentMoveModelResponseMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentMoveModelResponseMessage"/> class.
        /// </summary>
        public InitFinancialDocumentMoveModelResponseMessage() : base()
        {
        }
    }
}
