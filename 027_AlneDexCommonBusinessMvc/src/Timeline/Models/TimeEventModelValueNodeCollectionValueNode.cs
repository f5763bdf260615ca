namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// NodeBase class for node TimeEventModelValueNodeCollection.
	/// This class is used to store multiple value elements of the same type inside a value node, by using direct node inheritance.
	/// </summary>
	[Serializable]
	public class TimeEventModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventModelValueNodeCollectionValueNodeGenerated
	{
        /// <summary>
        /// Creates an empty collection of event model value nodes.
        /// </summary>
        public TimeEventModelValueNodeCollectionValueNode() : base()
        {
        
        }
    }
}
