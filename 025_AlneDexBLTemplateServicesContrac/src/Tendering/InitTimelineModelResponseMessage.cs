namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitTimelineModelResponseMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitTimelineModelResponseMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitTimelineModelResponseMessageGenerated {
	}
}
