/*
 * Exposes the management-model init request as a WCF message contract, inheriting its five body
 * members and offering the same three constructors, each forwarding to the matching base one.
 */
using System.Web;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    [MessageContract]
    public class InitProcurementContractManagementModelRequestMessage : InitProcurementContractManagementModelRequestMessageGenerated {
        /// <summary>
        /// Chains implicitly to the protected base constructor and keeps the same access.
        /// </summary>
        protected InitProcurementContractManagementModelRequestMessage() {
        }

        public InitProcurementContractManagementModelRequestMessage(BL.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitProcurementContractManagementModelRequestMessage(BL.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
