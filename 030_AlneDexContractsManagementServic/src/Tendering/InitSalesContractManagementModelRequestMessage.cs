/*
 * Gives the management request its public name over the generated type and adds no members. The
 * constructors forward to the base ones, and the bare one stays protected, so callers supply a
 * request caller or request info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitSalesContractManagementModelRequestMessage : Generated.InitSalesContractManagementModelRequestMessageGenerated
    {
        protected InitSalesContractManagementModelRequestMessage() { }
        public InitSalesContractManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitSalesContractManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }    
    }
} 
