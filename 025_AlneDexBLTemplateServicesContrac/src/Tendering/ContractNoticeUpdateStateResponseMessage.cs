using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractNoticeUpdateState Response Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeUpdateStateResponseMessage : Generated.ContractNoticeUpdateStateResponseMessageGenerated {
	}
}
