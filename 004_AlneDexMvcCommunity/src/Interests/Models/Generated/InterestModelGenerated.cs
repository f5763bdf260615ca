/*
 * Holds each field of an interest as a typed value node that the constructor creates and registers
 * as a child of this tree-model entity. Three collection properties subscribe to their own add and
 * remove events, so that an item gets its back-reference id set to this model's Id when added and
 * cleared when removed. IsDirty reports a change if the base or any of the twenty-four field nodes
 * is dirty. Clone builds a concrete InterestModel, copies scalar values into its fresh nodes and
 * rebuilds each non-empty collection from cloned items. With markAsNew, the copy is marked new and
 * gets a generated Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ActionNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CompositeNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RequestResponse.Requests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.RequestResponse.Responses;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Filters;
using AlneDex.Services.Community.Contracts.Interests;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
	[Serializable]
	public abstract class InterestModelGenerated : MVCEntityModelBase
	{
		#region Private Members
        /// <summary>
        /// Each field backs a virtual property with a protected setter, so only this class and its
        /// subclasses can swap a node instance, while callers change data through the node's Value.
        /// </summary>
        private Int64ValueNode _ownerId;
		private StringValueNode _ownerCompanyCode;
		private Int64ValueNode _createdById;
		private StringValueNode _reference;
		private StringValueNode _title;
		private StringValueNode _description;
		private StringValueNode _starterUsersGroup;
		private DecimalValueNode _minPriceValue;
		private DecimalValueNode _maxPriceValue;
		private InterestScopeValueNode _scope;
		private BooleanValueNode _byValue;
		private BooleanValueNode _byMarket;
		private BooleanValueNode _byBusinessProcess;
		private BooleanValueNode _byArea;
		private BooleanValueNode _byBuyer;
		private BooleanValueNode _accessedByAllUsers;
		private Int64ValueNode _tenderMarketId;
		private InterestProcedureProfileModelValueNodeCollectionValueNode _tenderProcedureProfiles;
		private AggregationListValueNode _interestBuyersIds;
		private InterestCategoryRefDataModelValueNodeCollectionValueNode _manuallyIntroducedCategories;
		private InterestCountryAndRegionsModelValueNodeCollectionValueNode _tenderCountries;
		private CreationTypeInterestValueNode _creationType;
		private BaseStateValueNode _activationState;
		private StringValueNode _priceCurrencyCode;
		#endregion

		#region Public Members

		public virtual Int64ValueNode OwnerId { get { return this._ownerId; } protected set { this._ownerId = value; } }
		public virtual StringValueNode OwnerCompanyCode { get { return this._ownerCompanyCode; } protected set { this._ownerCompanyCode = value; } }
		public virtual Int64ValueNode CreatedById { get { return this._createdById; } protected set { this._createdById = value; } }
		public virtual StringValueNode Reference { get { return this._reference; } protected set { this._reference = value; } }
		public virtual StringValueNode Title { get { return this._title; } protected set { this._title = value; } }
		public virtual StringValueNode Description { get { return this._description; } protected set { this._description = value; } }
		public virtual StringValueNode StarterUsersGroup { get { return this._starterUsersGroup; } protected set { this._starterUsersGroup = value; } }
		public virtual DecimalValueNode MinPriceValue { get { return this._minPriceValue; } protected set { this._minPriceValue = value; } }
		public virtual DecimalValueNode MaxPriceValue { get { return this._maxPriceValue; } protected set { this._maxPriceValue = value; } }
		public virtual InterestScopeValueNode Scope { get { return this._scope; } protected set { this._scope = value; } }
		public virtual BooleanValueNode ByValue { get { return this._byValue; } protected set { this._byValue = value; } }
		public virtual BooleanValueNode ByMarket { get { return this._byMarket; } protected set { this._byMarket = value; } }
		public virtual BooleanValueNode ByBusinessProcess { get { return this._byBusinessProcess; } protected set { this._byBusinessProcess = value; } }
		public virtual BooleanValueNode ByArea { get { return this._byArea; } protected set { this._byArea = value; } }
		public virtual BooleanValueNode ByBuyer { get { return this._byBuyer; } protected set { this._byBuyer = value; } }
		public virtual BooleanValueNode AccessedByAllUsers { get { return this._accessedByAllUsers; } protected set { this._accessedByAllUsers = value; } }
		public virtual Int64ValueNode TenderMarketId { get { return this._tenderMarketId; } protected set { this._tenderMarketId = value; } }
		/// <summary>
		/// The setter compares instances first, so assigning the same collection again does not
		/// subscribe its handlers twice. It then unhooks the old collection before storing the new
		/// one, so items later added to or removed from a replaced collection no longer touch this
		/// model, and it hooks the new collection unless it is null.
		/// </summary>
		public virtual InterestProcedureProfileModelValueNodeCollectionValueNode TenderProcedureProfiles { get { return this._tenderProcedureProfiles; } protected set { if(this._tenderProcedureProfiles!=value) { if(this._tenderProcedureProfiles!=null) { this._tenderProcedureProfiles.AddedValueItem -= this.TenderProcedureProfilesOnAddedValueItem; this._tenderProcedureProfiles.RemovedValueItem -= this.TenderProcedureProfilesOnRemovedValueItem; } this._tenderProcedureProfiles = value; if(this._tenderProcedureProfiles!=null) { this._tenderProcedureProfiles.AddedValueItem += this.TenderProcedureProfilesOnAddedValueItem; this._tenderProcedureProfiles.RemovedValueItem += this.TenderProcedureProfilesOnRemovedValueItem; } }}}
		private void TenderProcedureProfilesOnRemovedValueItem(InterestProcedureProfileModelValueNode childNode)
		{
			// Clearing the back-reference to null detaches a removed procedure profile from this
			// interest.
			childNode.Value.InterestTenderProcedureProfilesId.Value = default(long?);
		}
		private void TenderProcedureProfilesOnAddedValueItem(InterestProcedureProfileModelValueNode childNode)
		{
			// The item takes this model's Id value at the moment it is added; a later change to Id
			// is not pushed to items already in the collection, and a null Id leaves the
			// back-reference null.
			childNode.Value.InterestTenderProcedureProfilesId.Value = Id.Value;
		}
		public virtual AggregationListValueNode InterestBuyersIds { get { return this._interestBuyersIds; } protected set { this._interestBuyersIds = value; } }
		/// <summary>
		/// Follows the same swap rules as TenderProcedureProfiles: it checks the instance, unhooks
		/// the old collection and hooks the new one.
		/// </summary>
		public virtual InterestCategoryRefDataModelValueNodeCollectionValueNode ManuallyIntroducedCategories { get { return this._manuallyIntroducedCategories; } protected set { if(this._manuallyIntroducedCategories!=value) { if(this._manuallyIntroducedCategories!=null) { this._manuallyIntroducedCategories.AddedValueItem -= this.ManuallyIntroducedCategoriesOnAddedValueItem; this._manuallyIntroducedCategories.RemovedValueItem -= this.ManuallyIntroducedCategoriesOnRemovedValueItem; } this._manuallyIntroducedCategories = value; if(this._manuallyIntroducedCategories!=null) { this._manuallyIntroducedCategories.AddedValueItem += this.ManuallyIntroducedCategoriesOnAddedValueItem; this._manuallyIntroducedCategories.RemovedValueItem += this.ManuallyIntroducedCategoriesOnRemovedValueItem; } }}}
		private void ManuallyIntroducedCategoriesOnRemovedValueItem(InterestCategoryRefDataModelValueNode childNode)
		{
			// A removed category loses its link to this interest.
			childNode.Value.InterestManuallyIntroducedCategoriesId.Value = default(long?);
		}
		private void ManuallyIntroducedCategoriesOnAddedValueItem(InterestCategoryRefDataModelValueNode childNode)
		{
			// The added category takes the current Id value, read once when it is added.
			childNode.Value.InterestManuallyIntroducedCategoriesId.Value = Id.Value;
		}
		/// <summary>
		/// Follows the same swap rules as the other two collection properties, here keeping
		/// InterestId on each country item.
		/// </summary>
		public virtual InterestCountryAndRegionsModelValueNodeCollectionValueNode TenderCountries { get { return this._tenderCountries; } protected set { if(this._tenderCountries!=value) { if(this._tenderCountries!=null) { this._tenderCountries.AddedValueItem -= this.TenderCountriesOnAddedValueItem; this._tenderCountries.RemovedValueItem -= this.TenderCountriesOnRemovedValueItem; } this._tenderCountries = value; if(this._tenderCountries!=null) { this._tenderCountries.AddedValueItem += this.TenderCountriesOnAddedValueItem; this._tenderCountries.RemovedValueItem += this.TenderCountriesOnRemovedValueItem; } }}}
		private void TenderCountriesOnRemovedValueItem(InterestCountryAndRegionsModelValueNode childNode)
		{
			// A removed country item has its InterestId reset to null.
			childNode.Value.InterestId.Value = default(long?);
		}
		private void TenderCountriesOnAddedValueItem(InterestCountryAndRegionsModelValueNode childNode)
		{
			// The added country item takes this model's Id value as it stands at the time it is
			// added.
			childNode.Value.InterestId.Value = Id.Value;
		}
		public virtual CreationTypeInterestValueNode CreationType { get { return this._creationType; } protected set { this._creationType = value; } }
		public virtual BaseStateValueNode ActivationState { get { return this._activationState; } protected set { this._activationState = value; } }
		public virtual StringValueNode PriceCurrencyCode { get { return this._priceCurrencyCode; } protected set { this._priceCurrencyCode = value; } }
		/// <summary>
		/// Indicates that the node contents or child nodes has been changed since its original
		/// creation
		/// </summary>
		public override bool IsDirty
        {
		  // The expression dereferences every field without a null check, so it relies on each
		  // node being non-null, which the constructor ensures unless a subclass later assigns
		  // null through a protected setter. Short-circuit evaluation stops at the first dirty
		  // node.
		  get { return base.IsDirty || this._ownerId.IsDirty || this._ownerCompanyCode.IsDirty || this._createdById.IsDirty || this._reference.IsDirty || this._title.IsDirty || this._description.IsDirty || this._starterUsersGroup.IsDirty || this._minPriceValue.IsDirty || this._maxPriceValue.IsDirty || this._scope.IsDirty || this._byValue.IsDirty || this._byMarket.IsDirty || this._byBusinessProcess.IsDirty || this._byArea.IsDirty || this._byBuyer.IsDirty || this._accessedByAllUsers.IsDirty || this._tenderMarketId.IsDirty || this._tenderProcedureProfiles.IsDirty || this._interestBuyersIds.IsDirty || this._manuallyIntroducedCategories.IsDirty || this._tenderCountries.IsDirty || this._creationType.IsDirty || this._activationState.IsDirty || this._priceCurrencyCode.IsDirty; }
		}

		#endregion
		public InterestModelGenerated()
		{
 			// Each node is assigned through its property and then passed to AddChildNode, so the
 			// base entity treats it as a child node.
 			this.OwnerId = new Int64ValueNode();
			this.AddChildNode(this.OwnerId);
			this.OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(this.OwnerCompanyCode);
			this.CreatedById = new Int64ValueNode();
			this.AddChildNode(this.CreatedById);
			this.Reference = new StringValueNode();
			this.AddChildNode(this.Reference);
			this.Title = new StringValueNode();
			this.AddChildNode(this.Title);
			this.Description = new StringValueNode();
			this.AddChildNode(this.Description);
			this.StarterUsersGroup = new StringValueNode();
			this.AddChildNode(this.StarterUsersGroup);
			this.MinPriceValue = new DecimalValueNode();
			this.AddChildNode(this.MinPriceValue);
			this.MaxPriceValue = new DecimalValueNode();
			this.AddChildNode(this.MaxPriceValue);
			this.Scope = new InterestScopeValueNode();
			this.AddChildNode(this.Scope);
			this.ByValue = new BooleanValueNode();
			this.AddChildNode(this.ByValue);
			this.ByMarket = new BooleanValueNode();
			this.AddChildNode(this.ByMarket);
			this.ByBusinessProcess = new BooleanValueNode();
			this.AddChildNode(this.ByBusinessProcess);
			this.ByArea = new BooleanValueNode();
			this.AddChildNode(this.ByArea);
			this.ByBuyer = new BooleanValueNode();
			this.AddChildNode(this.ByBuyer);
			this.AccessedByAllUsers = new BooleanValueNode();
			this.AddChildNode(this.AccessedByAllUsers);
			this.TenderMarketId = new Int64ValueNode();
			this.AddChildNode(this.TenderMarketId);
			// Assigning through the property runs the protected setter, which subscribes the add
			// and remove handlers before the collection is registered as a child.
			this.TenderProcedureProfiles = new InterestProcedureProfileModelValueNodeCollectionValueNode();
			this.AddChildNode(this.TenderProcedureProfiles);
			this.InterestBuyersIds = new AggregationListValueNode();
			this.AddChildNode(this.InterestBuyersIds);
			this.ManuallyIntroducedCategories = new InterestCategoryRefDataModelValueNodeCollectionValueNode();
			this.AddChildNode(this.ManuallyIntroducedCategories);
			// As with the other collections, this assignment hooks the handlers that keep
			// InterestId on the country items.
			this.TenderCountries = new InterestCountryAndRegionsModelValueNodeCollectionValueNode();
			this.AddChildNode(this.TenderCountries);
			this.CreationType = new CreationTypeInterestValueNode();
			this.AddChildNode(this.CreationType);
			this.ActivationState = new BaseStateValueNode();
			this.AddChildNode(this.ActivationState);
			this.PriceCurrencyCode = new StringValueNode();
			this.AddChildNode(this.PriceCurrencyCode);
 			// The validator is assigned only after every child node exists.
 			this.Validator = new InterestModelValidator();
      
		}

		/// <summary>
		/// Performs a deep copy of the InterestModel
		/// </summary>
		public override object Clone()
		{
			// Passing false keeps the source Id on the copy and does not mark it new.
			return this.Clone(false);
		}

		public virtual InterestModel Clone(bool markAsNew)
		{
			// The concrete InterestModel runs this constructor, so the copy owns its own nodes;
			// values are copied into them and no node is shared with the source.
			InterestModel clone = new InterestModel();
			clone.OwnerId.Value = this.OwnerId.Value; 
			clone.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value; 
			clone.CreatedById.Value = this.CreatedById.Value; 
			clone.Reference.Value = this.Reference.Value; 
			clone.Title.Value = this.Title.Value; 
			clone.Description.Value = this.Description.Value; 
			clone.StarterUsersGroup.Value = this.StarterUsersGroup.Value; 
			clone.MinPriceValue.Value = this.MinPriceValue.Value; 
			clone.MaxPriceValue.Value = this.MaxPriceValue.Value; 
			clone.Scope.Value = this.Scope.Value; 
			clone.ByValue.Value = this.ByValue.Value; 
			clone.ByMarket.Value = this.ByMarket.Value; 
			clone.ByBusinessProcess.Value = this.ByBusinessProcess.Value; 
			clone.ByArea.Value = this.ByArea.Value; 
			clone.ByBuyer.Value = this.ByBuyer.Value; 
			clone.AccessedByAllUsers.Value = this.AccessedByAllUsers.Value; 
			clone.TenderMarketId.Value = this.TenderMarketId.Value; 
			// A collection is rebuilt only when it has a value and at least one item. For example,
			// a source with zero profiles leaves the copy's own empty collection node from its
			// constructor as it is.
			if(this.TenderProcedureProfiles.HasValue && this.TenderProcedureProfiles.Value.ChildNodesCount > 0)
			{
				// A new NodeBase replaces the copy's collection value, and each item is then added
				// as a new wrapper node.
				clone.TenderProcedureProfiles.Value = new NodeBase<InterestProcedureProfileModelValueNode>();
				foreach(InterestProcedureProfileModelValueNode child in this.TenderProcedureProfiles.Value)
				{
					// Each profile is cloned with the same markAsNew flag, so nested models are
					// also marked new when the whole interest is.
					clone.TenderProcedureProfiles.Value.AddChildNode(new InterestProcedureProfileModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
			// Buyer ids are copied only when the list has a value and holds at least one id.
			if(this.InterestBuyersIds.HasValue && this.InterestBuyersIds.Value.ChildNodesCount > 0)
			{
				clone.InterestBuyersIds.Value = new NodeBase<Int64ValueNode>();
				foreach(Int64ValueNode child in this.InterestBuyersIds.Value)
				{
					// Each buyer id is copied into a new node, so the two models never share
					// buyer id instances.
					clone.InterestBuyersIds.Value.AddChildNode(new Int64ValueNode { Value = child.Value });
				}
			}
			// Categories are rebuilt only when at least one is present, with each one cloned using
			// the same markAsNew flag.
			if(this.ManuallyIntroducedCategories.HasValue && this.ManuallyIntroducedCategories.Value.ChildNodesCount > 0)
			{
				clone.ManuallyIntroducedCategories.Value = new NodeBase<InterestCategoryRefDataModelValueNode>();
				foreach(InterestCategoryRefDataModelValueNode child in this.ManuallyIntroducedCategories.Value)
				{
					clone.ManuallyIntroducedCategories.Value.AddChildNode(new InterestCategoryRefDataModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
			// Country items follow the same rule: they are rebuilt only when present and cloned
			// with the caller's markAsNew flag.
			if(this.TenderCountries.HasValue && this.TenderCountries.Value.ChildNodesCount > 0)
			{
				clone.TenderCountries.Value = new NodeBase<InterestCountryAndRegionsModelValueNode>();
				foreach(InterestCountryAndRegionsModelValueNode child in this.TenderCountries.Value)
				{
					clone.TenderCountries.Value.AddChildNode(new InterestCountryAndRegionsModelValueNode(child.Value.Clone(markAsNew)));
				}
			}
			clone.CreationType.Value = this.CreationType.Value;
			// The Id value is copied after the collections are rebuilt, so the copy ends up with
			// the source's Id whether or not the collections copied any items.
			clone.Id.Value = this.Id.Value; 
			clone.ActivationState.Value = this.ActivationState.Value;
			clone.PriceCurrencyCode.Value = this.PriceCurrencyCode.Value; 
			
			// When markAsNew is true, the copy is marked new and its Id node is replaced with a
			// generated one. The Id copied just above is then superseded.
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			// The returned copy is the concrete InterestModel type, so callers of the typed
			// overload need no cast.
			return clone;
		}
	}
}
