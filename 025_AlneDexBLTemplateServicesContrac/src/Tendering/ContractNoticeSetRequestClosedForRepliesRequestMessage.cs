using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// ContractNoticeSetRequestClosedForReplies Request Message 
	/// </summary>
	[MessageContract()]
	public partial class ContractNoticeSetRequestClosedForRepliesRequestMessage : Generated.ContractNoticeSetRequestClosedForRepliesRequestMessageGenerated {
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected ContractNoticeSetRequestClosedForRepliesRequestMessage() : 
				base() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public ContractNoticeSetRequestClosedForRepliesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public ContractNoticeSetRequestClosedForRepliesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
