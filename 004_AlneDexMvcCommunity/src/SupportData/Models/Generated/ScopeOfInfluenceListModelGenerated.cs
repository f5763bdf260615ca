/*
 * Defines the abstract base of a support-data list model as a tree of value nodes: one collection
 * of scope items and eight single-value nodes, each built in the constructor and registered as a
 * child. The Scopes setter attaches handlers to the current collection so that items added to it
 * take this model's Id as their ParentId, and removed items have it cleared. IsDirty combines the
 * base flag with every child node's flag. Clone builds a ScopeOfInfluenceListModel, deep-clones
 * the scope items, copies the values, optionally marks the copy new with a fresh Id, and then
 * points each cloned item's ParentId at the copy's final Id.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
	public abstract class ScopeOfInfluenceListModelGenerated : MVCEntityModelBase, ISupportDataModel
	{
		/// <summary>
		/// Only the collection currently held here has the add and remove handlers attached.
		/// </summary>
		private ScopeOfInfluenceItemModelValueNodeCollectionValueNode _scopes;
		private MultiLanguageStringValueNode _description;
		private SupportDataAccessTypeValueNode _accessType;
		private BaseStateValueNode _activationState;
		private SupportDataTypeValueNode _type;
		private StringValueNode _ownerPortalCode;
		private StringValueNode _ownerCompanyCode;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _defaultLanguage;

		/// <summary>
		/// Children node
		/// </summary>
		public virtual ScopeOfInfluenceItemModelValueNodeCollectionValueNode Scopes
		{
			get { return _scopes; }
			protected set {
				// Assigning the instance already held leaves the subscriptions as they are, so
				// handlers are never attached twice.
				if (_scopes != value)
				{
				   // The old collection's handlers are detached first, so it stops rewriting the
				   // ParentId of its items once it is replaced.
				   if (_scopes != null)
				   {
				   	   _scopes.AddedValueItem -= ScopesOnAddedValueItem;
					   _scopes.RemovedValueItem -= ScopesOnRemovedValueItem;
				   }

				   _scopes = value;

				   if (_scopes != null)
				   {
				   	   _scopes.AddedValueItem += ScopesOnAddedValueItem;
					   _scopes.RemovedValueItem += ScopesOnRemovedValueItem;
				   }
				}
			}
		}

        /// <summary>
        /// Clearing ParentId means an item taken out of the list no longer refers to this model.
        /// </summary>
        private void ScopesOnRemovedValueItem(ScopeOfInfluenceItemModelValueNode childNode)
        {
            childNode.Value.ParentId.Value = null;
        }

        /// <summary>
        /// The item takes the Id held at the moment it is added; a later change to Id does not
        /// reach items already in the list.
        /// </summary>
        private void ScopesOnAddedValueItem(ScopeOfInfluenceItemModelValueNode childNode)
        {
            childNode.Value.ParentId.Value = Id.Value;
        }

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual MultiLanguageStringValueNode Description
		{
			get { return _description; }
			protected set { _description = value; }
		}

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual SupportDataAccessTypeValueNode AccessType
		{
			get { return _accessType; }
			protected set { _accessType = value; }
		}

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual BaseStateValueNode ActivationState
		{
			get { return _activationState; }
			protected set { _activationState = value; }
		}

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual SupportDataTypeValueNode Type
		{
			get { return _type; }
			protected set { _type = value; }
		}

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual StringValueNode OwnerPortalCode
		{
			get { return _ownerPortalCode; }
			protected set { _ownerPortalCode = value; }
		}

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual StringValueNode OwnerCompanyCode
		{
			get { return _ownerCompanyCode; }
			protected set { _ownerCompanyCode = value; }
		}

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

		/// <summary>
		/// Not a root node
		/// </summary>
		public virtual StringValueNode DefaultLanguage
		{
			get { return _defaultLanguage; }
			protected set { _defaultLanguage = value; }
		}
        
		/// <summary>
		/// Dirty when the base reports it or when any of the nine child nodes does, so an edit to a
		/// single scope item or field makes the whole list dirty.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return (
					base.IsDirty ||
					_scopes.IsDirty ||
					_description.IsDirty ||
					_accessType.IsDirty ||
					_activationState.IsDirty ||
					_type.IsDirty ||
					_ownerPortalCode.IsDirty ||
					_ownerCompanyCode.IsDirty ||
					_uniqueIdentifier.IsDirty ||
					_defaultLanguage.IsDirty 
				);
			}
		}

		/// <summary>
		/// Each node is assigned through its protected setter, which attaches the Scopes handlers,
		/// and is then registered with AddChildNode; the validator is set last.
		/// </summary>
		public ScopeOfInfluenceListModelGenerated()
		{
			Scopes = new ScopeOfInfluenceItemModelValueNodeCollectionValueNode();
			AddChildNode(Scopes);
			Description = new MultiLanguageStringValueNode();
			AddChildNode(Description);
			AccessType = new SupportDataAccessTypeValueNode();
			AddChildNode(AccessType);
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			Type = new SupportDataTypeValueNode();
			AddChildNode(Type);
			OwnerPortalCode = new StringValueNode();
			AddChildNode(OwnerPortalCode);
			OwnerCompanyCode = new StringValueNode();
			AddChildNode(OwnerCompanyCode);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			Validator = new ScopeOfInfluenceListModelValidator();
		}

	    /// <summary>
	    /// Keeps the source's Id and does not mark the copy as new.
	    /// </summary>
	    public override object Clone()
	    {
            return Clone(false);
	    }

	    /// <summary>
        /// Returns model instance clone. Children are also duplicated.
        /// </summary>
        /// <param name="markAsNew">Marks all clones Dirty and all children clones for add.</param>
        /// <returns>New instance with same values without a reference and removes all the selections</returns>
	    public virtual ScopeOfInfluenceListModel Clone(bool markAsNew)
	    {
	        // The new instance's own constructor supplies fresh, empty nodes, so only values and
	        // cloned items are carried over.
	        var newInstance = new ScopeOfInfluenceListModel();

			// A missing or empty scope collection leaves the copy's Scopes exactly as its
			// constructor built it.
			if (Scopes.HasValue && Scopes.Value.ChildNodesCount > 0)
            {
				// A new NodeBase keeps the copy's items separate from the source's collection.
				newInstance.Scopes.Value = new NodeBase<ScopeOfInfluenceItemModelValueNode>();
				
				foreach (var childValueItem in Scopes.Value)
				{
					// Each clone's ParentId is set below, once the clone's Id is final.
					newInstance.Scopes.Value.AddChildNode(new ScopeOfInfluenceItemModelValueNode(childValueItem.Value.Clone(markAsNew)));
				}
            }

				newInstance.Id.Value = Id.Value;
				newInstance.Description.Value = Description.Value;
				newInstance.AccessType.Value = AccessType.Value;
				newInstance.ActivationState.Value = ActivationState.Value;
				newInstance.Type.Value = Type.Value;
				newInstance.OwnerPortalCode.Value = OwnerPortalCode.Value;
				newInstance.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
				newInstance.UniqueIdentifier.Value = UniqueIdentifier.Value;
				newInstance.DefaultLanguage.Value = DefaultLanguage.Value;
 

            // With markAsNew the copy is marked new and given an Id from GenerateRandomId, so
            // saving it does not target the source's record.
            if (markAsNew)
            {
                newInstance.MarkNew();
                newInstance.Id = GenerateRandomId();
            }

            // The cloned scopes are linked to the clone's final Id: the copied one, or the new one.
            if (newInstance.Scopes.HasValue)
            {
                foreach (var childValueItem in newInstance.Scopes.Value)
                {
                    childValueItem.Value.ParentId.Value = newInstance.Id.Value;
                }
            }

			return newInstance;
	    }

	    /// <summary>
	    /// Forwards to the parameterless Clone and casts its object result to the interface.
	    /// </summary>
	    ISupportDataModel ISupportDataModel.Clone()
	    {
	        return (ISupportDataModel)Clone();
	    }

	    /// <summary>
	    /// Forwards to the typed Clone; its ScopeOfInfluenceListModel result is returned as the
	    /// interface.
	    /// </summary>
	    ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
	    {
	        return Clone(markAsNew);
	    }
	}
}
