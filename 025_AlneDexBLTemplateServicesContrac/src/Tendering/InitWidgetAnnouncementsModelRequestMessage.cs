namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitWidgetAnnouncementsModelRequestMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWidgetAnnouncementsModelRequestMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitWidgetAnnouncementsModelRequestMessageGenerated {
		
		#region constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		protected InitWidgetAnnouncementsModelRequestMessage() : 
				base() {
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="reqCaller">Request caller.</param>
		public InitWidgetAnnouncementsModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
				base(reqCaller) {
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="reqInfo">Request info.</param>
		public InitWidgetAnnouncementsModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
				base(reqInfo) {
		}
		#endregion

	}
}
