using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ConfirmAward Response Message
	/// </summary>
	[MessageContract()]
	public partial class ConfirmAwardResponseMessage : Generated.ConfirmAwardResponseMessageGenerated {
	}
}
