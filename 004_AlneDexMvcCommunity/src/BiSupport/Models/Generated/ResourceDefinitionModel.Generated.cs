/*
 * Defines the generated base of a resource-definition model whose seven fields are value nodes: a
 * name, a code string and five flags. The constructor creates every node, passes each to
 * AddChildNode and attaches a validator. IsDirty reports a change if the base or any of the seven
 * nodes is dirty, and Clone copies the node values into a fresh ResourceDefinitionModel. The
 * remaining abstract classes only fix the generic arguments of the library's value-node and
 * collection bases for this model, and the concrete types in ResourceDefinitionModel.cs derive
 * from them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.BiSupport.Models.Generated
{
	[Serializable]
	public abstract class ResourceDefinitionModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _resourceName;
		private BooleanValueNode _isSupplier;
		private BooleanValueNode _isBuyer;
		private BooleanValueNode _isActive;
		private BooleanValueNode _isPrivateService;
		private BooleanValueNode _isPublicService;
		private StringValueNode _iObraCodes;

		/// <summary>
		/// The setters are protected, so only the constructor and subclasses can swap a node;
		/// callers change data through the node's Value instead.
		/// </summary>
		public virtual StringValueNode ResourceName
		{
			get { return _resourceName; }
			protected set { _resourceName = value; }
		}

		public virtual BooleanValueNode IsSupplier
		{
			get { return _isSupplier; }
			protected set { _isSupplier = value; }
		}

		public virtual BooleanValueNode IsBuyer
		{
			get { return _isBuyer; }
			protected set { _isBuyer = value; }
		}

		public virtual BooleanValueNode IsActive
		{
			get { return _isActive; }
			protected set { _isActive = value; }
		}

		public virtual BooleanValueNode IsPrivateService
		{
			get { return _isPrivateService; }
			protected set { _isPrivateService = value; }
		}

		public virtual BooleanValueNode IsPublicService
		{
			get { return _isPublicService; }
			protected set { _isPublicService = value; }
		}

		public virtual StringValueNode iObraCodes
		{
			get { return _iObraCodes; }
			protected set { _iObraCodes = value; }
		}

		public override bool IsDirty
		{
			get
			{
				// Relies on the constructor having created all seven nodes; base.IsDirty is
				// checked first, and evaluation stops at the first dirty node.
				return base.IsDirty || _resourceName.IsDirty || 
				_isSupplier.IsDirty || 
				_isBuyer.IsDirty || 
				_isActive.IsDirty || 
				_isPrivateService.IsDirty || 
				_isPublicService.IsDirty || 
				_iObraCodes.IsDirty 				 
				 
				;
			}
		}

		public ResourceDefinitionModelGenerated()
		{
			ResourceName = new StringValueNode();
			AddChildNode(ResourceName);
			IsSupplier = new BooleanValueNode();
			AddChildNode(IsSupplier);
			IsBuyer = new BooleanValueNode();
			AddChildNode(IsBuyer);
			IsActive = new BooleanValueNode();
			AddChildNode(IsActive);
			IsPrivateService = new BooleanValueNode();
			AddChildNode(IsPrivateService);
			IsPublicService = new BooleanValueNode();
			AddChildNode(IsPublicService);
			iObraCodes = new StringValueNode();
			AddChildNode(iObraCodes);
			Validator = new ResourceDefinitionModelValidator();
		}

		public override object Clone()
		{
			return Clone(false);
		}

		/// <summary>
		/// Builds a concrete ResourceDefinitionModel, so the clone has Persist and Delete; only the
		/// node values and the Id value are copied into the clone's own nodes, not the node objects
		/// themselves.
		/// </summary>
		public virtual ResourceDefinitionModel Clone(bool markAsNew)
		{
			var clone = new ResourceDefinitionModel();

			clone.ResourceName.Value = ResourceName.Value;
			clone.IsSupplier.Value = IsSupplier.Value;
			clone.IsBuyer.Value = IsBuyer.Value;
			clone.IsActive.Value = IsActive.Value;
			clone.IsPrivateService.Value = IsPrivateService.Value;
			clone.IsPublicService.Value = IsPublicService.Value;
			clone.iObraCodes.Value = iObraCodes.Value;
			clone.Id.Value = Id.Value;

			// With markAsNew the Id value copied above is discarded: the clone is marked new and
			// given the node returned by GenerateRandomId, so the copy is not tied to the source's
			// Id.
			if (markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}
	}

	[Serializable]
	public abstract class ResourceDefinitionModelValidatorGenerated : NodeValidator<ResourceDefinitionModel>
	{
		protected override bool OnValidate(ResourceDefinitionModel node)
		{
			var isValid = true;

			return isValid;
		}
	}

	[Serializable]
	public abstract class ResourceDefinitionModelValueNodeGenerated : MVCEntityModelValueNodeBase<ResourceDefinitionModel>
	{
		public ResourceDefinitionModelValueNodeGenerated() : base()
		{
		}

		public ResourceDefinitionModelValueNodeGenerated(ResourceDefinitionModel value) : base(value)
		{
		}
	}

	[Serializable]
	public abstract class ResourceDefinitionModelCollectionGenerated : NodeBase<ResourceDefinitionModel>
	{
	}

	[Serializable]
	public abstract class ResourceDefinitionModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ResourceDefinitionModelValueNode, ResourceDefinitionModel>
	{
	}
}
