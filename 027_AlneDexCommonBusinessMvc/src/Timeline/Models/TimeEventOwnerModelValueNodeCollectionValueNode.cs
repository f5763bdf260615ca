namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using LocalizationResources = Fenlalio.CommonLibrary.MvcLib.Resources.Localization;
	
	/// <summary>
	/// NodeBase class for node TimeEventOwnerModelValueNodeCollection.
	/// This class is used to store multiple value elements of the same type inside a value node, by using direct node inheritance.
	/// </summary>
	[Serializable]
	public class TimeEventOwnerModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated.TimeEventOwnerModelValueNodeCollectionValueNodeGenerated
	{
        /// <summary>
        /// Creates an empty collection of owner value nodes.
        /// </summary>
        public TimeEventOwnerModelValueNodeCollectionValueNode() : base()
        {
        
        }
    }
}
