using Fenlalio.CommonLibrary.SOA;
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    /// <summary>
    /// Generated from Fenlalio.ContractManagement.Order.uml
    /// </summary>
    /// <remarks>
    /// Implement your business rules in this class. Code in this class is preserved through multiple generations
    /// so changes will not be lost
    /// </remarks>
    [GeneratedCode("SOACodeGeneration", "1.0.0.0")]
    [MessageContract(IsWrapped=true, WrapperNamespace=Namespaces.ServiceContractV2)]
    public partial class InitContractExecutionItemEditModelRequestMessage : InitContractExecutionItemEditModelRequestMessageGenerated
    
    {

        protected InitContractExecutionItemEditModelRequestMessage() {
        }

        public InitContractExecutionItemEditModelRequestMessage(IRequestCaller reqCaller)
                : 
                    base(reqCaller) {
        }

        public InitContractExecutionItemEditModelRequestMessage(RequestMessageInfo reqInfo)
                : 
                    base(reqInfo) {
        }
       
        
		// ###PROTECTED REGION ADDITIONAL MEMBERS 200.Tendering.InitContractExecutionItemEditModelRequestMessage "Implementation of configurable members (DO NOT DELETE)"###
        // ###PROTECTED REGION END###
    }
}
