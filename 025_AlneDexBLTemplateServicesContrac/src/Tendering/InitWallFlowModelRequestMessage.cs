namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitWallFlowModelRequestMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWallFlowModelRequestMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitWallFlowModelRequestMessageGenerated {
		
		#region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitWallFlowModelRequestMessage() : 
				base() {
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitWallFlowModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitWallFlowModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		#endregion

	}
}
