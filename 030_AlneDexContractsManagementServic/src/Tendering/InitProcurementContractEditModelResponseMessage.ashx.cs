/*
 * Makes the edit-model reply usable as a WCF message contract by deriving from
 * InitProcurementContractEditModelResponseMessageGenerated and adding only a public parameterless
 * constructor.
 */
using System.Web;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    [MessageContract]
    public class InitProcurementContractEditModelResponseMessage : InitProcurementContractEditModelResponseMessageGenerated {

        public InitProcurementContractEditModelResponseMessage() {
        }
    }
}
