namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    using System.ServiceModel;
    using AlneDex.ContractsManagement.Services.Contracts.Financial.Generated;

    /// <summary>
    /// Class InitFinancialDocumentMoveModelRequestMessage.
    /// </summary>
    [MessageContract]
    public class InitFinancialDocumentMoveModelRequestMessage : InitFinancialDocumentMoveModelRequestMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentMoveModelRequestMessage"/> class.
        /// </summary>
        protected InitFinancialDocumentMoveModelRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentMoveModelRequestMessage"/> class.
        /// </summary>
        /// <param name="reqCaller">The req caller.</param>
        public InitFinancialDocumentMoveModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentMoveModelRequestMessage"/> class.
        /// </summary>
        /// <param name="reqInfo">The req info.</param>
        public InitFinancialDocumentMoveModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
