/*
 * A concrete display model that passes the nullable init action and perspective to the generated
 * base, which reads a null action as Index and a null perspective as Default.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Models
{
	[Serializable]
	public class AdCampaignDisplayModel : AdCampaignDisplayModelGenerated
	{
        public AdCampaignDisplayModel(Nullable<AdCampaignDisplayInitActionEnum> initAction ,Nullable<AdCampaignDisplayPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
	}
}
