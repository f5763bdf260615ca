/*
 * Abstract base of the framework agreement point list model, built as a tree node. Its constructor
 * creates one child value node per property and attaches each child, including a collection of
 * point items. The collection setter wires add and remove handlers that keep each item's
 * FrameworkAgreementPointsId pointing at this list's Id. IsDirty combines the base flag with every
 * child's flag. Clone copies the values into a new FrameworkAgreementPointListModel, optionally
 * marking it new with a generated Id and repointing the cloned items at that Id.
 */
using System;
using System.Resources;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Common.LocalizedDisplay;
using Fenlalio.CommonLibrary.MvcLib.Common.Json.Converters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Reports;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Sorting;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Json;
using Fenlalio.CommonLibrary.MvcLib.Data.ReferenceData.Models;
using Fenlalio.CommonLibrary.ReferenceData.Contracts;
using Fenlalio.CommonLibrary.MvcBase.HeaderFooter;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents a fw agreement point list model.
	/// </summary>
	[Serializable]
	public abstract class FrameworkAgreementPointListModelGenerated : MVCEntityModelBase, ISupportDataModel, IDefaultLanguageValueNode
	{
		
		#region Properties
	
		/// <summary>
		/// Backing field for the item collection. Its setter also moves the event subscriptions
		/// that link items to this list.
		/// </summary>
		private FrameworkAgreementPointItemModelValueNodeCollectionValueNode _frameworkAgreementPoints;
		/// <summary>
		/// Gets or sets the framework agreement points.
		/// </summary>
		public virtual FrameworkAgreementPointItemModelValueNodeCollectionValueNode FrameworkAgreementPoints
		{
		  get { return _frameworkAgreementPoints; }
		  protected set
		  {
			// Reassigning the same instance does nothing, so handlers are never subscribed twice.
			if (_frameworkAgreementPoints != value)
			{
			  // The old collection is unsubscribed first, so it no longer rewrites the ids of
			  // items added to or removed from it.
			  if (_frameworkAgreementPoints != null)
			  {
			    _frameworkAgreementPoints.AddedValueItem -= FrameworkAgreementPointsOnAddedValueItem;
			    _frameworkAgreementPoints.RemovedValueItem -= FrameworkAgreementPointsOnRemovedValueItem;
			  }
			  
			  _frameworkAgreementPoints = value;

			  // A null collection is allowed and simply leaves no handlers attached.
			  if (_frameworkAgreementPoints != null)
			  {
			    _frameworkAgreementPoints.AddedValueItem += FrameworkAgreementPointsOnAddedValueItem;
			    _frameworkAgreementPoints.RemovedValueItem += FrameworkAgreementPointsOnRemovedValueItem;
			  }
			}
		  }
		}
		
		private void FrameworkAgreementPointsOnRemovedValueItem(FrameworkAgreementPointItemModelValueNode childNode)
		{
		  // A removed item has its link cleared, so it no longer names this list as its owner.
		  childNode.Value.FrameworkAgreementPointsId.Value = null;
		}
		
		private void FrameworkAgreementPointsOnAddedValueItem(FrameworkAgreementPointItemModelValueNode childNode)
		{
		  // Uses the list's current Id. An item added while that Id is null gets null here.
		  childNode.Value.FrameworkAgreementPointsId.Value = this.Id.Value;
		}
		
		private MultiLanguageStringValueNode _description;
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		public virtual MultiLanguageStringValueNode Description
		{
		  get { return _description; }
		  protected set { _description = value;}
		}
		
		private SupportDataAccessTypeValueNode _accessType;
		/// <summary>
		/// Gets or sets the access type.
		/// </summary>
		public virtual SupportDataAccessTypeValueNode AccessType
		{
		  get { return _accessType; }
		  protected set { _accessType = value;}
		}
		
		private BaseStateValueNode _activationState;
		/// <summary>
		/// Gets or sets the active state.
		/// </summary>
		public virtual BaseStateValueNode ActivationState
		{
		  get { return _activationState; }
		  protected set { _activationState = value;}
		}
		
		private SupportDataTypeValueNode _type;
		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		public virtual SupportDataTypeValueNode Type
		{
		  get { return _type; }
		  protected set { _type = value;}
		}
		
		private StringValueNode _ownerPortalCode;
		/// <summary>
		/// Gets or sets the owner portal code.
		/// </summary>
		public virtual StringValueNode OwnerPortalCode
		{
		  get { return _ownerPortalCode; }
		  protected set { _ownerPortalCode = value;}
		}
		
		private StringValueNode _ownerCompanyCode;
		/// <summary>
		/// Gets or sets the owner company code.
		/// </summary>
		public virtual StringValueNode OwnerCompanyCode
		{
		  get { return _ownerCompanyCode; }
		  protected set { _ownerCompanyCode = value;}
		}
		
		private StringValueNode _uniqueIdentifier;
		/// <summary>
		/// Gets or sets the unique identifier.
		/// </summary>
		public virtual StringValueNode UniqueIdentifier
		{
		  get { return _uniqueIdentifier; }
		  protected set { _uniqueIdentifier = value;}
		}
		
		private StringValueNode _defaultLanguage;
		/// <summary>
		/// Gets or sets the default language.
		/// </summary>
		public virtual StringValueNode DefaultLanguage
		{
		  get { return _defaultLanguage; }
		  protected set { _defaultLanguage = value;}
		}

		#endregion
		#region Constructors

		/// <summary>
		/// Creates a new model.
		/// </summary>
		public FrameworkAgreementPointListModelGenerated()
			: base()
		{
			// The setter runs here, so the add and remove handlers are attached before any item
			// can be added.
			FrameworkAgreementPoints = new FrameworkAgreementPointItemModelValueNodeCollectionValueNode();
			// Every child node is attached to this model right after creation. A new property must
			// be created here, added to IsDirty and copied in Clone, because those places only see
			// the fields they list.
			this.AddChildNode(FrameworkAgreementPoints);
			
			Description = new MultiLanguageStringValueNode();
			this.AddChildNode(Description);
			
			AccessType = new SupportDataAccessTypeValueNode();
			this.AddChildNode(AccessType);
			
			ActivationState = new BaseStateValueNode();
			this.AddChildNode(ActivationState);
			
			Type = new SupportDataTypeValueNode();
			this.AddChildNode(Type);
			
			OwnerPortalCode = new StringValueNode();
			this.AddChildNode(OwnerPortalCode);
			
			OwnerCompanyCode = new StringValueNode();
			this.AddChildNode(OwnerCompanyCode);
			
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			
			DefaultLanguage = new StringValueNode();
			this.AddChildNode(DefaultLanguage);

			// Validation for this model is delegated to FrameworkAgreementPointListModelValidator.
			Validator = new FrameworkAgreementPointListModelValidator();
		}

		#endregion
		#region Functionality

		/// <summary>
		/// Checks whether model is dirty.
		/// </summary>
		public override bool IsDirty
		{
		  get
		  {
		    // The base flag and each child's flag are ORed, so the first dirty one short-circuits
		    // the rest. Every field was set in the constructor, so none of them is null here
		    // unless a subclass replaced it through a protected setter.
		    return (base.IsDirty || _frameworkAgreementPoints.IsDirty || _description.IsDirty || _accessType.IsDirty || _activationState.IsDirty || _type.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _uniqueIdentifier.IsDirty || _defaultLanguage.IsDirty);
		  }
		}

		/// <summary>
		/// Creates a clone of the current model.
		/// </summary>
		/// <returns>A clone of the current model.</returns>
		public override object Clone()
		{
			// Equivalent to Clone(false): the copy keeps the source's Id and is not marked new.
			return Clone(false);
		}

		/// <summary>
		/// Creates a clone of the current model.
		/// </summary>
		/// <param name="markAsNew">Whether to mark as new.</param>
		/// <returns>The cloned instance.</returns>
		public virtual FrameworkAgreementPointListModel Clone(bool markAsNew)
		{
			FrameworkAgreementPointListModel result = new FrameworkAgreementPointListModel();

			// Items are copied only when the collection has a value with at least one child.
			// Otherwise the result keeps the empty collection its constructor made.
			if (this.FrameworkAgreementPoints.HasValue && this.FrameworkAgreementPoints.Value.ChildNodesCount > 0)
			{
				// A fresh container is used, so the clone does not share the item holder with the
				// source.
				result.FrameworkAgreementPoints.Value = new NodeBase<FrameworkAgreementPointItemModelValueNode>();
				foreach (var child in this.FrameworkAgreementPoints.Value)
				{
					// Each item model is cloned with the same markAsNew flag and wrapped in a new
					// value node.
					result.FrameworkAgreementPoints.Value.AddChildNode(new FrameworkAgreementPointItemModelValueNode(child.Value.Clone(markAsNew)));
				}
			}

			// The Id is copied, so the clone keeps the source's identity unless markAsNew replaces
			// it below.
			result.Id.Value = this.Id.Value;
			result.Description.Value = this.Description.Value;
			result.AccessType.Value = this.AccessType.Value;
			result.ActivationState.Value = this.ActivationState.Value;
			result.Type.Value = this.Type.Value;
			result.OwnerPortalCode.Value = this.OwnerPortalCode.Value;
			result.OwnerCompanyCode.Value = this.OwnerCompanyCode.Value;
			result.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
			result.DefaultLanguage.Value = this.DefaultLanguage.Value;

			if (markAsNew)
			{
				// Marking the clone new and giving it a generated Id in place of the copied one
				// lets it be persisted as a separate entity.
				result.MarkNew();
				result.Id = GenerateRandomId();
			}

			if (result.FrameworkAgreementPoints.HasValue)
			{
				foreach (var child in result.FrameworkAgreementPoints.Value)
				{
					// Restamps every item with the clone's final Id, because the items were added
					// before the Id was copied or replaced. With markAsNew false and a source Id
					// of 42, the items end up with 42. With markAsNew true, they take the
					// generated Id instead.
					child.Value.FrameworkAgreementPointsId.Value = result.Id.Value;
				}
			}

			return result;
		}
		
		#endregion
		
		#region ISupportDataType Members
		
		/// <summary>
		/// Goes through the object-returning Clone, so a copy made through the interface is never
		/// marked new.
		/// </summary>
		ISupportDataModel ISupportDataModel.Clone()
		{
			return (ISupportDataModel)Clone();
		}
		
		ISupportDataModel ISupportDataModel.Clone(bool markAsNew)
		{
			// Passes markAsNew straight through and returns the typed clone.
			return Clone(markAsNew);
		}
		#endregion
	}
}
