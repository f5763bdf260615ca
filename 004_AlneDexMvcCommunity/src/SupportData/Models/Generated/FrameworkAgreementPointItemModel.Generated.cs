/*
 * Holds one framework agreement point item as a tree of value nodes: each field is a child node
 * built and registered in the constructor, and a validator is attached last. The model counts as
 * dirty when the base or any field node reports a change. Two child collections, ChildElements and
 * AllowedPillars, keep each entry's parent id pointing at this model's Id through their add and
 * remove events. Clone copies every field and deep-clones both collections. With markAsNew it also
 * marks the copy new, gives it a fresh Id and points the cloned children at that Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.JqGrid;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Validation.Rules;
using Fenlalio.CommonLibrary.MvcLib.Http;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Abstract base whose Clone constructs FrameworkAgreementPointItemModel, so that derived class
	/// is the concrete type every clone has.
	/// </summary>
	[Serializable]
	public abstract class FrameworkAgreementPointItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode
	{
		private FrameworkAgreementPointItemModelValueNodeCollectionValueNode _childElements;
		/// <summary>
		/// The setter moves the add and remove handlers from the old collection to the new one, so
		/// only the current collection rewrites children's ParentTypeId. Assigning the same
		/// instance again does nothing, which keeps handlers from being subscribed twice, and a
		/// null on either side is skipped.
		/// </summary>
		public virtual FrameworkAgreementPointItemModelValueNodeCollectionValueNode ChildElements
		{
			get { return _childElements; }
			protected set
			{
				if (_childElements != value)
				{
					if (_childElements != null)
						_childElements.AddedValueItem -= ChildElementsOnAddedValueItem;
					if (_childElements != null)
						_childElements.RemovedValueItem -= ChildElementsOnRemovedValueItem;
					_childElements = value;
					if (_childElements != null)
						_childElements.AddedValueItem += ChildElementsOnAddedValueItem;
					if (_childElements != null)
						_childElements.RemovedValueItem += ChildElementsOnRemovedValueItem;
				}
			}
		}

		/// <summary>
		/// Clears the detached child's ParentTypeId so it no longer points at this model.
		/// </summary>
		void ChildElementsOnRemovedValueItem(FrameworkAgreementPointItemModelValueNode childNode)
		{
			childNode.Value.ParentTypeId.Value = null;
		}

		/// <summary>
		/// Stamps the Id value current at add time. Children added earlier keep the old value if Id
		/// is later replaced, which is why Clone rewrites them after assigning a new Id.
		/// </summary>
		void ChildElementsOnAddedValueItem(FrameworkAgreementPointItemModelValueNode childNode)
		{
			childNode.Value.ParentTypeId.Value = Id.Value;
		}
		
		
		public virtual StringValueNode ParentTypeCode
		{
			get; protected set;
		}
		private PillarToAgreementPointModelValueNodeCollectionValueNode _allowedPillars;
		/// <summary>
		/// Same handler swap as ChildElements, but the pillar entries link back through their
		/// ParentId field instead of ParentTypeId.
		/// </summary>
		public virtual PillarToAgreementPointModelValueNodeCollectionValueNode AllowedPillars
		{
			get { return _allowedPillars; }
			protected set
			{
				if (_allowedPillars != value)
				{
					if (_allowedPillars != null)
						_allowedPillars.AddedValueItem -= AllowedPillarsOnAddedValueItem;
					if (_allowedPillars != null)
						_allowedPillars.RemovedValueItem -= AllowedPillarsOnRemovedValueItem;
					_allowedPillars = value;
					if (_allowedPillars != null)
						_allowedPillars.AddedValueItem += AllowedPillarsOnAddedValueItem;
					if (_allowedPillars != null)
						_allowedPillars.RemovedValueItem += AllowedPillarsOnRemovedValueItem;
				}
			}
		}

		void AllowedPillarsOnRemovedValueItem(PillarToAgreementPointModelValueNode childNode)
		{
			childNode.Value.ParentId.Value = null;
		}

		void AllowedPillarsOnAddedValueItem(PillarToAgreementPointModelValueNode childNode)
		{
			childNode.Value.ParentId.Value = Id.Value;
		}
		public virtual MultiLanguageStringValueNode Description
		{
			get; protected set;
		}
		public virtual StringValueNode ExternalID
		{
			get; protected set;
		}
		public virtual BooleanValueNode Disabled
		{
			get; protected set;
		}
		public virtual StringValueNode MappingID
		{
			get; protected set;
		}
		public virtual StringValueNode UniqueIdentifier
		{
			get; protected set;
		}
		public virtual Int64ValueNode FrameworkAgreementPointsId
		{
			get; protected set;
		}
		public virtual Int64ValueNode ParentTypeId
		{
			get; protected set;
		}
		public virtual StringValueNode DefaultLanguage
		{
			get; protected set;
		}
		public override bool IsDirty
		{
			get
			{
				// True if the base or any non-null field node is dirty; a node that a derived
				// class has set to null counts as clean instead of throwing.
				return base.IsDirty ||
						(_childElements != null && _childElements.IsDirty) ||
 						(ParentTypeCode != null && ParentTypeCode.IsDirty) ||
						(_allowedPillars != null && _allowedPillars.IsDirty) ||
 						(Description != null && Description.IsDirty) ||
 						(ExternalID != null && ExternalID.IsDirty) ||
 						(Disabled != null && Disabled.IsDirty) ||
 						(MappingID != null && MappingID.IsDirty) ||
 						(UniqueIdentifier != null && UniqueIdentifier.IsDirty) ||
 						(FrameworkAgreementPointsId != null && FrameworkAgreementPointsId.IsDirty) ||
 						(ParentTypeId != null && ParentTypeId.IsDirty) ||
						(DefaultLanguage != null && DefaultLanguage.IsDirty)
				    ;
			}
		}
		
		/// <summary>
		/// Assigning the collections through their setters here is what subscribes the parent-id
		/// handlers. The validator is set last, after every node it reads exists.
		/// </summary>
		public FrameworkAgreementPointItemModelGenerated() : base()
		{
			ChildElements = new FrameworkAgreementPointItemModelValueNodeCollectionValueNode();
			AddChildNode(ChildElements);
			ParentTypeCode = new StringValueNode();
			AddChildNode(ParentTypeCode);
			AllowedPillars = new PillarToAgreementPointModelValueNodeCollectionValueNode();
			AddChildNode(AllowedPillars);
			Description = new MultiLanguageStringValueNode();
			AddChildNode(Description);
			ExternalID = new StringValueNode();
			AddChildNode(ExternalID);
			Disabled = new BooleanValueNode();
			AddChildNode(Disabled);
			MappingID = new StringValueNode();
			AddChildNode(MappingID);
			UniqueIdentifier = new StringValueNode();
			AddChildNode(UniqueIdentifier);
			FrameworkAgreementPointsId = new Int64ValueNode();
			AddChildNode(FrameworkAgreementPointsId);
			ParentTypeId = new Int64ValueNode();
			AddChildNode(ParentTypeId);
			DefaultLanguage = new StringValueNode();
			AddChildNode(DefaultLanguage);
			this.Validator = new FrameworkAgreementPointItemModelValidator();
		}
		
		/// <summary>
		/// Keeps the source Id and field values. Each collection entry is cloned with the same
		/// markAsNew flag, so with markAsNew nested ChildElements items, being this same model
		/// type, get fresh Ids too.
		/// </summary>
		public virtual FrameworkAgreementPointItemModel Clone(bool markAsNew)
		{
			FrameworkAgreementPointItemModel retVal = new FrameworkAgreementPointItemModel();
			retVal.Id.Value = Id.Value;
			// An empty or valueless collection is not copied, and the clone keeps the collection
			// node its constructor made.
			if (ChildElements.HasValue && ChildElements.Value.ChildNodesCount > 0)
			{
				// A new inner list is assigned before adding, so the clone and the source never
				// share one, and each cloned entry gets a fresh wrapper node.
				retVal.ChildElements.Value = new NodeBase<FrameworkAgreementPointItemModelValueNode>();
				foreach (var originalChildNode in ChildElements.Value)
				{
					retVal.ChildElements.Value.AddChildNode(new FrameworkAgreementPointItemModelValueNode(originalChildNode.Value.Clone(markAsNew)));
				}
			}
			retVal.ParentTypeCode.Value = ParentTypeCode.Value;
			if (AllowedPillars.HasValue && AllowedPillars.Value.ChildNodesCount > 0)
			{
				retVal.AllowedPillars.Value = new NodeBase<PillarToAgreementPointModelValueNode>();
				foreach (var originalChildNode in AllowedPillars.Value)
				{
					retVal.AllowedPillars.Value.AddChildNode(new PillarToAgreementPointModelValueNode(originalChildNode.Value.Clone(markAsNew)));
				}
			}
			retVal.Description.Value = Description.Value;
			retVal.ExternalID.Value = ExternalID.Value;
			retVal.Disabled.Value = Disabled.Value;
			retVal.MappingID.Value = MappingID.Value;
			retVal.UniqueIdentifier.Value = UniqueIdentifier.Value;
			retVal.FrameworkAgreementPointsId.Value = FrameworkAgreementPointsId.Value;
			retVal.ParentTypeId.Value = ParentTypeId.Value;
			retVal.DefaultLanguage.Value = DefaultLanguage.Value;
			// Without markAsNew the copy shares the source's Id value and no parent ids are
			// rewritten.
			if(markAsNew)
			{
				retVal.MarkNew();
				// Replaces the whole Id node rather than its value; children cloned above are
				// given the new Id as their parent id here.
				retVal.Id = GenerateRandomId();
				// The HasValue guard skips collections that were not copied above.
				if (retVal.ChildElements.HasValue)
					foreach (var childNode in retVal.ChildElements.Value)
						childNode.Value.ParentTypeId.Value = retVal.Id.Value;
				if (retVal.AllowedPillars.HasValue)
					foreach (var childNode in retVal.AllowedPillars.Value)
						childNode.Value.ParentId.Value = retVal.Id.Value;
			}
			return retVal;
		}
		/// <summary>
		/// Plain Clone keeps identity: the copy has the same Id and is not marked new.
		/// </summary>
		public override  object Clone()
			{
			return Clone(false);
		}
		/// <summary>
		/// The interface members route to the public Clone methods; the cast is needed because
		/// Clone() returns object.
		/// </summary>
		ISupportDataItemModel ISupportDataItemModel.Clone()
		{
			return (ISupportDataItemModel)Clone();
		}
		ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
		{
			return Clone(markAsNew);
		}

	}
}
