/*
 * Value node that wraps a single TimeEventModel, so the model can sit as a child value inside
 * another node tree.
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
	/// ValueNode class for node TimeEventModel.
	/// </summary>
	[Serializable]
	public class TimeEventModelValueNode : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventModelValueNodeGenerated
	{
        /// <summary>
        /// Parameterless form that takes no model.
        /// </summary>
        public TimeEventModelValueNode() : base()
        {
        
        }
    
        /// <summary>
        /// Hands the given model to the MVCEntityModelValueNodeBase constructor unchanged.
        /// </summary>
        public TimeEventModelValueNode(TimeEventModel value) : base(value)
        {

        }
    }
}
