/*
 * Defines the event subscription detail screen model along with its value node, collection,
 * value-node collection and validator. Each is a subclass of a generated base and adds at most a
 * constructor. Construction runs through the generated base, which stores the init action and
 * perspective, creates and registers the twelve child value nodes that IsDirty reads, and attaches
 * the validator, whose OnValidate returns true.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Util;

using AlneDex.CommonBusiness.Services.Contracts.Events;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcBase.Core;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Validations;
using Fenlalio.CommonLibrary.MvcBase.Localization.Models;
using Fenlalio.CommonLibrary.MvcBase.Util;


namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// <para> EventSubscriptionDetailModel</para>
    /// </summary>
    [Serializable]
    public class EventSubscriptionDetailModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionDetailModelGenerated
    { 
        /// <summary>
        /// Either argument may be null. A null initAction makes the first read of InitAction store
        /// and return Index, and a null perspective makes CurrentPerspective return Default.
        /// </summary>
        public EventSubscriptionDetailModel(EventSubscriptionDetailInitActionEnum? initAction, EventSubscriptionDetailPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    };

    /// <summary>
    /// ValueNode for the <see cref="EventSubscriptionDetailModel"/> Class.
    /// </summary>
    [Serializable]
    public class EventSubscriptionDetailModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionDetailModelValueNodeGenerated {

    	public EventSubscriptionDetailModelValueNode() : base() {}
		/// <summary>
		/// Wraps the given detail model so it can sit as a value node inside another model tree.
		/// </summary>
		public EventSubscriptionDetailModelValueNode(EventSubscriptionDetailModel value) : base(value){}
	}
	
	/// <summary>
	/// Collection for the <see cref="EventSubscriptionDetailModel"/> Class.
	/// </summary>
	[Serializable]
	public class EventSubscriptionDetailModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionDetailModelCollectionGenerated
    {
        /// <summary>
        /// Forwards to the generated collection base, which adds no members beyond NodeBase.
        /// </summary>
        public EventSubscriptionDetailModelCollection() : base() { }
   }

	/// <summary>
	/// ValueNodeCollection for the <see cref="EventSubscriptionDetailModel"/> Class.
	/// </summary>
	[Serializable]
	public class EventSubscriptionDetailModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionDetailModelValueNodeCollectionValueNodeGenerated {
	}

	/// <summary>
	/// Validator for the <see cref="EventSubscriptionDetailModel"/> Class.
	/// </summary>
	[Serializable]
	public class EventSubscriptionDetailModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionDetailModelValidatorGenerated
    {
   }
}
