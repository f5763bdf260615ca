namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitTimelineModelRequestMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineModelRequestMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitTimelineModelRequestMessageGenerated {

		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitTimelineModelRequestMessage() : 
				base() {
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitTimelineModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitTimelineModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
