/*
 * Value node that wraps a single TimeEventOwnerModel, for example as the Owner child of a
 * TimeEventModel, which clones that model into it.
 */
namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using AlneDex.CommonBusiness.Services.Contracts.Timeline;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// ValueNode class for node TimeEventOwnerModel.
	/// </summary>
	[Serializable]
	public class TimeEventOwnerModelValueNode : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventOwnerModelValueNodeGenerated
	{
        /// <summary>
        /// Parameterless form that takes no model.
        /// </summary>
        public TimeEventOwnerModelValueNode() : base()
        {
        
        }
    
        /// <summary>
        /// Hands the given owner model to the base value node constructor unchanged.
        /// </summary>
        public TimeEventOwnerModelValueNode(TimeEventOwnerModel value) : base(value)
        {

        }
    }
}
