/*
 * Gives the modification-view request its public name over the generated type and adds no members.
 * The three constructors forward to the base ones, and the bare one stays protected, so callers
 * pass a request caller or request info.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitSalesContractModificationViewModelRequestMessage : Generated.InitSalesContractModificationViewModelRequestMessageGenerated
    {
        protected InitSalesContractModificationViewModelRequestMessage() { }
        public InitSalesContractModificationViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InitSalesContractModificationViewModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }    
    }
} 
