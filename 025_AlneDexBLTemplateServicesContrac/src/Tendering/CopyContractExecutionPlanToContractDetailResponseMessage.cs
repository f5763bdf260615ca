using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// CopyContractExecutionPlanToContractDetail Response Message 
	/// </summary>
	[MessageContract()]
	public partial class CopyContractExecutionPlanToContractDetailResponseMessage : Generated.CopyContractExecutionPlanToContractDetailResponseMessageGenerated {
	}
}
