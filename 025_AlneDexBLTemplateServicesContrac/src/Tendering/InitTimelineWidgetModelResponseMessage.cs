namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitTimelineWidgetModelResponseMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineWidgetModelResponseMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitTimelineWidgetModelResponseMessageGenerated {
	}
}
