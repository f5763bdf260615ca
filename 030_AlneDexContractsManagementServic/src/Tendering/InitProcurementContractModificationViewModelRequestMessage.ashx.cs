/*
 * Exposes the modification-view init request as a WCF message contract, inheriting its three
 * string members and mirroring its three constructors, each of which forwards to the base.
 */
using System.Web;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    [MessageContract]
    public class InitProcurementContractModificationViewModelRequestMessage : InitProcurementContractModificationViewModelRequestMessageGenerated {
        /// <summary>
        /// Reaches the protected base constructor through an implicit chain and keeps the same
        /// protected access.
        /// </summary>
        protected InitProcurementContractModificationViewModelRequestMessage() {
        }

        public InitProcurementContractModificationViewModelRequestMessage(BL.IRequestCaller reqCaller) : base(reqCaller) {
        }

        public InitProcurementContractModificationViewModelRequestMessage(BL.RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
