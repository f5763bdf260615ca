/*
 * SmartyTipModelGenerated is the shared base for a tip entity built as a tree of value nodes: a
 * title, a multi-language description, company and marketplace id lists, resource entries, three
 * boolean flags, an activation state and a default language. The constructor creates each node,
 * registers it as a child and installs the validator. Resource entries are linked back to the tip
 * through add and remove handlers hooked in the TipResource setter. IsDirty reports a change
 * anywhere in the tree, and Clone copies the tree into a new SmartyTipModel, optionally as a new
 * entity with a fresh id.
 */
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Collections;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using Fenlalio.CommonLibrary.MvcBase.Common.Models;

	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;

	[Serializable]
	public abstract class SmartyTipModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _title;
		private MultiLanguageStringValueNode _tipDescription;
		private AggregationListValueNode _tipCompanyIds;
		private AggregationListValueNode _tipMarketplaceIds;
		private SmartyTipResourceModelValueNodeCollectionValueNode _tipResource;
		private BooleanValueNode _byCompany;
		private BooleanValueNode _byMarketplace;
		private BooleanValueNode _byResource;
		private BaseStateValueNode _activationState;
		private StringValueNode _defaultLanguage;

		public virtual StringValueNode Title { get { return _title; } protected set { _title = value; } }
		public virtual MultiLanguageStringValueNode TipDescription { get { return _tipDescription; } protected set { _tipDescription = value; } }
		public virtual AggregationListValueNode TipCompanyIds { get { return _tipCompanyIds; } protected set { _tipCompanyIds = value; } }
		public virtual AggregationListValueNode TipMarketplaceIds { get { return _tipMarketplaceIds; } protected set { _tipMarketplaceIds = value; } }
		public virtual SmartyTipResourceModelValueNodeCollectionValueNode TipResource { 
			get { 
				return _tipResource; 
			} 
			protected set { 
				// Assigning the value already held does nothing, so the handlers are never
				// attached twice to the same collection.
				if (_tipResource != value) 
				{ 
					// The old collection is detached first so that its later adds and removes no
					// longer rewrite ids on entries that belong elsewhere.
					if (_tipResource != null) 
					{ 
						_tipResource.AddedValueItem -= TipResourceOnAddedValueItem; 
						_tipResource.RemovedValueItem -= TipResourceOnRemovedValueItem; 
					} 
					_tipResource = value; 
					if (_tipResource != null) 
					{ 
						_tipResource.AddedValueItem += TipResourceOnAddedValueItem; 
						_tipResource.RemovedValueItem += TipResourceOnRemovedValueItem; 
					}
				} 
			} 
		}

		/// <summary>
		/// A removed resource loses its back-reference, so its SmartyTipTipResourceId becomes null
		/// instead of pointing at this tip.
		/// </summary>
		private void TipResourceOnRemovedValueItem(SmartyTipResourceModelValueNode childNode) 
		{
			childNode.Value.SmartyTipTipResourceId.Value = default(long?);
		}
		
		/// <summary>
		/// The id is read when the item is added, so whatever Id holds at that moment is what the
		/// resource stores.
		/// </summary>
		private void TipResourceOnAddedValueItem(SmartyTipResourceModelValueNode childNode) 
		{
			childNode.Value.SmartyTipTipResourceId.Value = this.Id.Value;
		}

		public virtual BooleanValueNode ByCompany { get { return _byCompany; } protected set { _byCompany = value; } }
		public virtual BooleanValueNode ByMarketplace { get { return _byMarketplace; } protected set { _byMarketplace = value; } }
		public virtual BooleanValueNode ByResource { get { return _byResource; } protected set { _byResource = value; } }
		public virtual BaseStateValueNode ActivationState { get { return _activationState; } protected set { _activationState = value; } }
		public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }

		/// <summary>
		/// True when the base model or any one of the ten child nodes reports a change.
		/// </summary>
		public override bool IsDirty { get { return base.IsDirty || _title.IsDirty || _tipDescription.IsDirty || _tipCompanyIds.IsDirty || _tipMarketplaceIds.IsDirty || _tipResource.IsDirty || _byCompany.IsDirty || _byMarketplace.IsDirty || _byResource.IsDirty || _activationState.IsDirty || _defaultLanguage.IsDirty; } }
		
		/// <summary>
		/// TipResource is assigned through its property setter, which hooks the add and remove
		/// handlers as soon as the collection exists.
		/// </summary>
		public SmartyTipModelGenerated()
		{
			Title = new StringValueNode();
			AddChildNode(Title);
			TipDescription = new MultiLanguageStringValueNode();
			AddChildNode(TipDescription);
			TipCompanyIds = new AggregationListValueNode();
			AddChildNode(TipCompanyIds);
			TipMarketplaceIds = new AggregationListValueNode();
			AddChildNode(TipMarketplaceIds);
			TipResource = new SmartyTipResourceModelValueNodeCollectionValueNode();
			AddChildNode(TipResource);
			ByCompany = new BooleanValueNode();
			AddChildNode(ByCompany);
			ByMarketplace = new BooleanValueNode();
			AddChildNode(ByMarketplace);
			ByResource = new BooleanValueNode();
			AddChildNode(ByResource);
			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			// SmartyTipModelValidator checks this tree when validation runs.
			this.Validator = new SmartyTipModelValidator();
		}
		
		public override object Clone()
		{
			// A plain clone keeps the source id and does not call MarkNew.
			return Clone(false);
		}

		public virtual SmartyTipModel Clone(bool markAsNew)
		{
			var result = new SmartyTipModel();
			result.Title.Value = Title.Value;
			result.TipDescription.Value = TipDescription.Value;
			// A list is copied only when it holds a value and at least one item; otherwise the
			// clone keeps the empty node from its own constructor.
			if (TipCompanyIds.HasValue && TipCompanyIds.Value.ChildNodesCount > 0)
			{
				result.TipCompanyIds.Value = new NodeBase<Int64ValueNode>();
				foreach (var tipCompanyId in TipCompanyIds.Value)
				{
					// Company id nodes are copied, so the copy holds its own node objects.
					result.TipCompanyIds.Value.AddChildNode(new Int64ValueNode { Value = tipCompanyId.Value });
				}
			}
			if (TipMarketplaceIds.HasValue && TipMarketplaceIds.Value.ChildNodesCount > 0)
			{
				result.TipMarketplaceIds.Value = new NodeBase<Int64ValueNode>();
				foreach (var tipMarketplaceId in TipMarketplaceIds.Value)
				{
					result.TipMarketplaceIds.Value.AddChildNode(new Int64ValueNode { Value = tipMarketplaceId.Value });
				}
			}
			result.ByCompany.Value = ByCompany.Value;
			result.ByMarketplace.Value = ByMarketplace.Value;
			result.ByResource.Value = ByResource.Value;
			// Copying the id here makes a plain clone carry the same identity as its source.
			result.Id.Value = Id.Value;
			result.ActivationState.Value = ActivationState.Value;
			result.DefaultLanguage.Value = DefaultLanguage.Value;
			// With markAsNew the clone is flagged new and given its own id, so it can be stored as
			// a separate entity.
			if (markAsNew)
			{
				result.MarkNew();
				// The new id replaces the one copied above.
				result.Id = MVCEntityModelBase.GenerateRandomId();
			}
			// Resources are copied last, after the final id is set, so each cloned entry is
			// stamped with the right tip id.
			if (TipResource.HasValue && TipResource.Value.ChildNodesCount > 0)
			{
				result.TipResource.Value = new NodeBase<SmartyTipResourceModelValueNode>();
				foreach (var tipResource in TipResource.Value)
				{
					// Resources are cloned one by one with the same markAsNew flag. Adding them
					// runs the handler, which stamps each with result's id, now already final.
					result.TipResource.Value.AddChildNode(new SmartyTipResourceModelValueNode(tipResource.Value.Clone(markAsNew)));
				}
			}
			return result;
		}
	}

}
