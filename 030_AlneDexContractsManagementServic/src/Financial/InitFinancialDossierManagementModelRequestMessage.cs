/*
 * A concrete request type with no members of its own. Its three constructors forward one-to-one to
 * the base in the Generated namespace.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierManagementModelRequestMessage : Generated.InitFinancialDossierManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Stays protected, so outside code cannot skip the caller or request info.
        /// </summary>
        protected InitFinancialDossierManagementModelRequestMessage() : base() { }

        public InitFinancialDossierManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitFinancialDossierManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
