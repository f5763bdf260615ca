namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
	
	
	/// <summary>
	/// The 'InitWallFlowModelResponseMessage' class.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public class InitWallFlowModelResponseMessage : global::AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitWallFlowModelResponseMessageGenerated {
	}
}
