namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitWidgetAnnouncementsModelResponseMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWidgetAnnouncementsModelResponseMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitWidgetAnnouncementsModelResponseMessageGenerated {
	}
}
