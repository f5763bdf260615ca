/*
 * A concrete request type that adds no members. Each of its three constructors forwards to the
 * matching constructor of its base in the Generated namespace.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierDisplayModelRequestMessage : Generated.InitFinancialDossierDisplayModelRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected like the base, so outside code still needs a caller or request info.
        /// </summary>
        protected InitFinancialDossierDisplayModelRequestMessage() : base() { }

        public InitFinancialDossierDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitFinancialDossierDisplayModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
