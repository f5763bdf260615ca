namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.ContractsManagement.Services.Contracts.Financial.Generated;

    /// <summary>
    /// Class InitFinancialDocumentSupplierManagementBulkActionModelResponseMessage.
    /// </summary>
    [MessageContract]
    public class InitFinancialDocumentSupplierManagementBulkActionModelResponseMessage : InitFinancialDocumentSupplierManagementBulkActionModelResponseMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementBulkActionModelResponseMessage"/> class.
        /// </summary>
        public InitFinancialDocumentSupplierManagementBulkActionModelResponseMessage() : base()
        {
        }
    }
}
