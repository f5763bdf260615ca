/*
 * Exposes the management-model init reply as a WCF message contract, inheriting every body member
 * and adding only a public parameterless constructor that sets nothing.
 */
using System.Web;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    [MessageContract]
    public class InitProcurementContractManagementModelResponseMessage : InitProcurementContractManagementModelResponseMessageGenerated {

        public InitProcurementContractManagementModelResponseMessage() {
        }
    }
}
