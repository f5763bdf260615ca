/*
 * A concrete display model validator whose inherited OnValidate always returns true.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdCampaignDisplayModelValidator : AdCampaignDisplayModelValidatorGenerated
	{
	}
}
