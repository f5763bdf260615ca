namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitTimelineWidgetModelRequestMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineWidgetModelRequestMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitTimelineWidgetModelRequestMessageGenerated {

		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitTimelineWidgetModelRequestMessage() : 
				base() {
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitTimelineWidgetModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitTimelineWidgetModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
	}
}
