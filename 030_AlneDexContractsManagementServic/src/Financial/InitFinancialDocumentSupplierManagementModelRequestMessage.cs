namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    using System.ServiceModel;
    using AlneDex.ContractsManagement.Services.Contracts.Financial.Generated;

    /// <summary>
    /// Class InitFinancialDocumentSupplierManagementModelRequestMessage.
    /// </summary>
    [MessageContract]
    public class InitFinancialDocumentSupplierManagementModelRequestMessage : InitFinancialDocumentSupplierManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementModelRequestMessage"/> class.
        /// </summary>
        protected InitFinancialDocumentSupplierManagementModelRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementModelRequestMessage"/> class.
        /// </summary>
        /// <param name="reqCaller">The req caller.</param>
        public InitFinancialDocumentSupplierManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementModelRequestMessage"/> class.
        /// </summary>
        /// <param name="reqInfo">The req info.</param>
        public InitFinancialDocumentSupplierManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
