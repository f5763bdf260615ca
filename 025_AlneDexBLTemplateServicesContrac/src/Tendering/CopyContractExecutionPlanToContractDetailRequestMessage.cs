using System.ServiceModel;
using System.CodeDom.Compiler;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	/// <summary>
	/// CopyContractExecutionPlanToContractDetail Request Message 
	/// </summary>
	[MessageContract()]
	public partial class CopyContractExecutionPlanToContractDetailRequestMessage : Generated.CopyContractExecutionPlanToContractDetailRequestMessageGenerated {
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CopyContractExecutionPlanToContractDetailRequestMessage() : 
				base() {
		}
		
		/// <summary>
		/// Constructor for code generation.
		/// </summary>
		public CopyContractExecutionPlanToContractDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}
		
		/// <summary>
		/// Constructor for code generation; it uses the RequestMessageInfo to initialize its contents.
		/// </summary>
		/// <param name="reqInfo">Reference to RequestMessageInfo instance.</param>
		public CopyContractExecutionPlanToContractDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
