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
    public partial class InitContractExecutionPlanEditByPercentageModelResponseMessage : InitContractExecutionPlanEditByPercentageModelResponseMessageGenerated
    
    {

        public InitContractExecutionPlanEditByPercentageModelResponseMessage()
        {
          // ALERT: do NOT manually add anything to the constructor. All checks MUST be done in the Validate method, or else
          // WCF will not initialize correctly
        }
       
        
		// ###PROTECTED REGION ADDITIONAL MEMBERS 200.Tendering.InitContractExecutionPlanEditByPercentageModelResponseMessage "Implementation of configurable members (DO NOT DELETE)"###
        // ###PROTECTED REGION END###
    }
}
