/*
 * Concrete collection node whose TimeEventModel children and all behaviour come from NodeBase
 * through the generated base class.
 */
namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// Collection class for node TimeEventModel.
	/// </summary>
	[Serializable]
	public class TimeEventModelCollection : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventModelCollectionGenerated
	{
        /// <summary>
        /// Adds nothing beyond the base constructor.
        /// </summary>
        public TimeEventModelCollection() : base()
		{
		}
	}
}
