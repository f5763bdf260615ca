namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	/// <summary>
	/// This object represents the properties and methods of a InitBuyerWorkAreaModelResponseMessage.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute()]
	public partial class InitBuyerWorkAreaModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerWorkAreaModelResponseMessageGenerated
	{
		/// <summary>
		/// Parameterless and public, so the message can be created with no caller or request info,
		/// unlike the request it answers.
		/// </summary>
		public InitBuyerWorkAreaModelResponseMessage()
		{
		}
	}
}
