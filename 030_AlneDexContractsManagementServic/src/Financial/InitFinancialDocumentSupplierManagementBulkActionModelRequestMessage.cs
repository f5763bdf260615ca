namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    using System.ServiceModel;
    using AlneDex.ContractsManagement.Services.Contracts.Financial.Generated;

    /// <summary>
    /// Class InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage.
    /// </summary>
    [MessageContract]
    public class InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage : InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage"/> class.
        /// </summary>
        protected InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage"/> class.
        /// </summary>
        /// <param name="reqCaller">The req caller.</param>
        public InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage"/> class.
        /// </summary>
        /// <param name="reqInfo">The req info.</param>
        public InitFinancialDocumentSupplierManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
