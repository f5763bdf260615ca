/*
 * Concrete collection node for TimeEventOwnerModel children; all of its behaviour is inherited
 * from NodeBase through the generated base.
 */
namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// Collection class for node TimeEventOwnerModel.
	/// </summary>
	[Serializable]
	public class TimeEventOwnerModelCollection : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventOwnerModelCollectionGenerated
	{
        /// <summary>
        /// Adds nothing beyond the base constructor.
        /// </summary>
        public TimeEventOwnerModelCollection() : base()
		{
		}
	}
}
