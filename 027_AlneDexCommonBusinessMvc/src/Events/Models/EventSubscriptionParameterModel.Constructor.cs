/*
 * Declares the concrete parameter model types: the model, its value node, collection, value-node
 * collection and validator. Each one takes all its behaviour from its generated base and adds no
 * members.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    #region Imports

	using System;

	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Factory;
	using Fenlalio.CommonLibrary.MvcBase.Factory.FModels;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    #endregion

	/// <summary>
	/// Value nodes, dirty tracking, cloning and the validator assignment all come from the
	/// generated base constructor.
	/// </summary>
	[System.Serializable]
    public class EventSubscriptionParameterModel : EventSubscriptionParameterModelGenerated
    {
    }
	
	[System.Serializable]
    public class EventSubscriptionParameterModelValueNode : EventSubscriptionParameterModelValueNodeGenerated
    {
        public EventSubscriptionParameterModelValueNode()
        {
        }

        /// <summary>
        /// Wraps an existing parameter model as a single value node.
        /// </summary>
        public EventSubscriptionParameterModelValueNode(EventSubscriptionParameterModel value)
            : base(value)
        {    
        }
    }

    /// <summary>
	/// Do not use this class instance directly.
    /// </summary>
    [System.Serializable]
	public class EventSubscriptionParameterModelCollection : EventSubscriptionParameterModelCollectionGenerated
	{
	}
	[System.Serializable]
	public class EventSubscriptionParameterModelValueNodeCollectionValueNode : EventSubscriptionParameterModelValueNodeCollectionValueNodeGenerated
    {
        public EventSubscriptionParameterModelValueNodeCollectionValueNode()
        {
            
        }
    }
	/// <summary>
	/// The generated validation it inherits accepts every model.
	/// </summary>
	[System.Serializable]
	public class EventSubscriptionParameterModelValidator : EventSubscriptionParameterModelValidatorGenerated
	{
	}
}
