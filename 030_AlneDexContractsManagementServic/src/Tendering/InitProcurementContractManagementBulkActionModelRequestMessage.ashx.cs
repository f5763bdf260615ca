/*
 * Exposes the bulk-action init request as a WCF message contract by inheriting every body member
 * from InitProcurementContractManagementBulkActionModelRequestMessageGenerated and repeating its
 * three constructors, each chaining straight to the matching base constructor.
 */
using System.Web;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    [MessageContract]
    public class InitProcurementContractManagementBulkActionModelRequestMessage : InitProcurementContractManagementBulkActionModelRequestMessageGenerated {
        /// <summary>
        /// Calls the protected base constructor implicitly and keeps the same protected access.
        /// </summary>
        protected InitProcurementContractManagementBulkActionModelRequestMessage() {
        }

        public InitProcurementContractManagementBulkActionModelRequestMessage(BL.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitProcurementContractManagementBulkActionModelRequestMessage(BL.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
