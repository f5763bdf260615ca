/*
 * Concrete owner model. The generated base constructor creates and registers the Type and
 * Description child nodes and assigns a TimeEventOwnerModelValidator.
 */
namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;
	using AlneDex.CommonBusiness.Services.Contracts.Timeline;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	
	[Serializable]
	public class TimeEventOwnerModel : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventOwnerModelGenerated
	{
		/// <summary>
		/// Clone(bool) in the base builds its copies through this constructor.
		/// </summary>
		public TimeEventOwnerModel()
		{
		}
	}
}
