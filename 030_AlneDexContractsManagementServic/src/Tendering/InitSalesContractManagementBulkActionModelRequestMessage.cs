/*
 * Gives the bulk-action request its public name over the generated type and adds no members. Its
 * three constructors mirror the base ones, and the parameterless one stays protected, so callers
 * must pass a request caller or request info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitSalesContractManagementBulkActionModelRequestMessage : Generated.InitSalesContractManagementBulkActionModelRequestMessageGenerated
    {
        protected InitSalesContractManagementBulkActionModelRequestMessage() { }
        public InitSalesContractManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitSalesContractManagementBulkActionModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }    
    }
} 
