/*
 * A concrete request type that adds no members. Each constructor passes its argument straight to
 * the matching constructor of the base in the Generated namespace.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierManagementBulkActionModelRequestMessage : Generated.InitFinancialDossierManagementBulkActionModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, as in the base, so outside code must supply a request caller or request info.
        /// </summary>
        protected InitFinancialDossierManagementBulkActionModelRequestMessage() : base() { }

        public InitFinancialDossierManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitFinancialDossierManagementBulkActionModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
