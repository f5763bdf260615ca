using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractDocumentsChangeBooleanValue Response Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractDocumentsChangeBooleanValueResponseMessage : Generated.ContractDocumentsChangeBooleanValueResponseMessageGenerated {
	}
}
