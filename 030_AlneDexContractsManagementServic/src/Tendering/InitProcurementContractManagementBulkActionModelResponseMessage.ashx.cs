/*
 * Exposes the bulk-action init reply as a WCF message contract; it inherits all body members,
 * including the selected contract ids, and adds only a public parameterless constructor.
 */
using System.Web;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using BL = Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    [MessageContract]
    public class InitProcurementContractManagementBulkActionModelResponseMessage : InitProcurementContractManagementBulkActionModelResponseMessageGenerated {

        public InitProcurementContractManagementBulkActionModelResponseMessage() {
        }
    }
}
