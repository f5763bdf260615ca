using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	using System;

	/// <summary>
	/// Class representing a validator node for the type AdCampaign
	/// </summary>
	[Serializable]
	public class AdCampaignModelValidator : AdCampaignModelValidatorGenerated
	{
	}
}
