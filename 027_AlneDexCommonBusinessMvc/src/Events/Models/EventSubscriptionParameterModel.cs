/*
 * Generated base for a subscription parameter: five value nodes hold the name, the value, a Not
 * flag, an IsEmpty flag and the parent subscription-parameters id. The constructor creates the
 * nodes and registers them as children, and IsDirty and Clone rely on this. Dirty state is the
 * base state combined with the state of each field node. Cloning copies values into a new concrete
 * model and can reset its identity. Its validator never rejects a model.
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

}
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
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

	using AlneDex.CommonBusiness.Mvc.Events.Models;

	#endregion

#line hidden
	[System.Serializable]
	public abstract class EventSubscriptionParameterModelGenerated : MVCEntityModelBase
	{
		StringValueNode _parameterName;

		public virtual StringValueNode ParameterName { get => _parameterName; protected set => _parameterName = value; }
		StringValueNode _parameterValue;

		public virtual StringValueNode ParameterValue { get => _parameterValue; protected set => _parameterValue = value; }
		BooleanValueNode _not;

		public virtual BooleanValueNode Not { get => _not; protected set => _not = value; }
		BooleanValueNode _isEmpty;

		public virtual BooleanValueNode IsEmpty { get => _isEmpty; protected set => _isEmpty = value; }
		Int64ValueNode _eventSubscriptionParametersId;

		public virtual Int64ValueNode EventSubscriptionParametersId { get => _eventSubscriptionParametersId; protected set => _eventSubscriptionParametersId = value; }
		/// <summary>
		/// True if the base or any of the five field nodes is dirty. This dereferences every field,
		/// so a derived class that sets one to null through the protected setter makes this throw.
		/// </summary>
		public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty
						|| _parameterName.IsDirty
						|| _parameterValue.IsDirty
						|| _not.IsDirty
						|| _isEmpty.IsDirty
						|| _eventSubscriptionParametersId.IsDirty;
            }
        }
		/// <summary>
		/// Each node is added as a child right after it is created, so tree operations on the model
		/// see all five fields. The validator is attached last.
		/// </summary>
		public EventSubscriptionParameterModelGenerated()
        {
			ParameterName = new StringValueNode();
			this.AddChildNode(ParameterName);
			ParameterValue = new StringValueNode();
			this.AddChildNode(ParameterValue);
			Not = new BooleanValueNode();
			this.AddChildNode(Not);
			IsEmpty = new BooleanValueNode();
			this.AddChildNode(IsEmpty);
			EventSubscriptionParametersId = new Int64ValueNode();
			this.AddChildNode(EventSubscriptionParametersId);
			Validator = new EventSubscriptionParameterModelValidator();
        }
        
		public override Object Clone()
		{
			// A plain Clone keeps the same Id and new/existing state.
			return Clone(false);
		}
		/// <summary>
		/// Copies values, not nodes, so the clone's nodes are independent of this model's. With
		/// markAsNew, for example cloning a model whose Id is 42, the copy keeps every field value
		/// but is marked new and gets a random Id.
		/// </summary>
		public virtual EventSubscriptionParameterModel Clone(Boolean markAsNew)
		{
			EventSubscriptionParameterModel clonedModel = new EventSubscriptionParameterModel();
			clonedModel.ParameterName.Value = this.ParameterName.Value;
			clonedModel.ParameterValue.Value = this.ParameterValue.Value;
			clonedModel.Not.Value = this.Not.Value;
			clonedModel.IsEmpty.Value = this.IsEmpty.Value;
			clonedModel.Id.Value = this.Id.Value;
			clonedModel.EventSubscriptionParametersId.Value = this.EventSubscriptionParametersId.Value;
			if (markAsNew)
			{
				clonedModel.MarkNew();
				// This replaces the Id node itself and overwrites the Id copied a few lines above.
				clonedModel.Id = GenerateRandomId();
			}
			return clonedModel;
		}

	}
	[System.Serializable]
	public abstract class EventSubscriptionParameterModelValidatorGenerated : NodeValidator<EventSubscriptionParameterModel>
	{
		/// <summary>
		/// No rules are defined, so every parameter model passes.
		/// </summary>
		protected override Boolean OnValidate(EventSubscriptionParameterModel node)
		{
			Boolean isValid = true;
			return isValid;
		}
	}
    [System.Serializable]
	public abstract class EventSubscriptionParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<EventSubscriptionParameterModel>
    {
        public EventSubscriptionParameterModelValueNodeGenerated()
        {

        }

        /// <summary>
        /// Wraps an existing parameter model.
        /// </summary>
        public EventSubscriptionParameterModelValueNodeGenerated(EventSubscriptionParameterModel value)
            : base(value)
        {

        }
    }

    /// <summary>
    /// Do not use this class instance directly.
    /// </summary>
    [System.Serializable]
    public abstract class EventSubscriptionParameterModelCollectionGenerated : NodeBase<EventSubscriptionParameterModel>
    {
        protected EventSubscriptionParameterModelCollectionGenerated()
        {
            
        }
	}
	[System.Serializable]
	public abstract class EventSubscriptionParameterModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EventSubscriptionParameterModelValueNode, EventSubscriptionParameterModel>
    {
        /// <summary>
        /// A protected constructor; only the concrete subclass is created.
        /// </summary>
        protected EventSubscriptionParameterModelValueNodeCollectionValueNodeGenerated()
        {
            
        }
    }
}
