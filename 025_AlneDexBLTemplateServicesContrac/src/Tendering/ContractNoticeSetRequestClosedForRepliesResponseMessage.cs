using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractNoticeSetRequestClosedForReplies Response Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeSetRequestClosedForRepliesResponseMessage : Generated.ContractNoticeSetRequestClosedForRepliesResponseMessageGenerated {
	}
}
