/*
 * Holds an editable list of framework agreement pillars, with a description, access and activation
 * settings, a type, owner codes, a unique identifier and a default language, each kept in a value
 * node that is registered as a child of the model. The pillar collection raises added and removed
 * events, and handlers here keep each item's FrameworkAgreementPillarsId in step with its
 * membership. IsDirty combines the base state with all nine child nodes. Clone builds a new
 * concrete model, clones the pillar items and copies the scalar values, and can mark the copy as
 * new with a fresh Id before linking every cloned item to the copy's final Id.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using Microsoft.Win32;
using AlneDex.Mvc.Community.Certification.Models;
using AlneDex.Mvc.Community.DocumentsManagement;
using AlneDex.Mvc.Community.EProcurement.Common.Enums;
using AlneDex.Mvc.Community.EProcurement.Common.Enums.Tender;
using AlneDex.Mvc.Community.Messenger.Models;
using AlneDex.Mvc.Community.PayPal.Enums;
using AlneDex.Mvc.Community.RuleEngine.Models;
using AlneDex.Mvc.Community.SupportData.Enums;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Control;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.DataContext.FileControl;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
	/// <summary> Generated class for defining properties and methods only </summary>
	[System.Serializable]
	public abstract class FrameworkAgreementPillarListModelGenerated : MVCEntityModelBase, ISupportDataModel
  {

    /// <summary>
    /// Change this only through the property setter, so that the event handlers stay attached to
    /// whichever collection is current.
    /// </summary>
    private FrameworkAgreementPillarItemModelValueNodeCollectionValueNode _frameworkAgreementPillars;

    /// <summary>
    /// The setter unsubscribes from the old collection before swapping, so the old collection stops
    /// rewriting the links of its items. Assigning the same instance again does nothing, so the
    /// handlers are never subscribed twice.
    /// </summary>
    public virtual FrameworkAgreementPillarItemModelValueNodeCollectionValueNode FrameworkAgreementPillars { get { return _frameworkAgreementPillars; } protected set { if (_frameworkAgreementPillars != value) { if (_frameworkAgreementPillars != null) { _frameworkAgreementPillars.AddedValueItem -= _frameworkAgreementPillars_AddedValueItem; _frameworkAgreementPillars.RemovedValueItem -= _frameworkAgreementPillars_RemovedValueItem; } _frameworkAgreementPillars = value; if (_frameworkAgreementPillars != null) { _frameworkAgreementPillars.AddedValueItem += _frameworkAgreementPillars_AddedValueItem; _frameworkAgreementPillars.RemovedValueItem += _frameworkAgreementPillars_RemovedValueItem; } } } }

      /// <summary>
      /// Clearing the link on removal means a detached item no longer points at this list.
      /// </summary>
      private void _frameworkAgreementPillars_RemovedValueItem(FrameworkAgreementPillarItemModelValueNode childNode) {
          childNode.Value.FrameworkAgreementPillarsId.Value = null;
      }

      /// <summary>
      /// This copies Id.Value at the moment the item is added. If the Id changes later, items
      /// already in the list keep the old value, which is why Clone relinks its items at the end.
      /// </summary>
      private void _frameworkAgreementPillars_AddedValueItem(FrameworkAgreementPillarItemModelValueNode childNode) {
          childNode.Value.FrameworkAgreementPillarsId.Value = Id.Value;
      }


    private MultiLanguageStringValueNode _description;

    public virtual MultiLanguageStringValueNode Description { get { return _description; } protected set { _description = value; } }


    private SupportDataAccessTypeValueNode _accessType;

    public virtual SupportDataAccessTypeValueNode AccessType { get { return _accessType; } protected set { _accessType = value; } }


    private BaseStateValueNode _activationState;

    public virtual BaseStateValueNode ActivationState { get { return _activationState; } protected set { _activationState = value; } }


    private SupportDataTypeValueNode _type;

    public virtual SupportDataTypeValueNode Type { get { return _type; } protected set { _type = value; } }


    private StringValueNode _ownerPortalCode;

    public virtual StringValueNode OwnerPortalCode { get { return _ownerPortalCode; } protected set { _ownerPortalCode = value; } }


    private StringValueNode _ownerCompanyCode;

    public virtual StringValueNode OwnerCompanyCode { get { return _ownerCompanyCode; } protected set { _ownerCompanyCode = value; } }


    private StringValueNode _uniqueIdentifier;

    public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }


    private StringValueNode _defaultLanguage;

    public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }


    /// <summary>
    /// Evaluation stops at the first dirty part, so the base state is checked first, then each node
    /// in declaration order.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _frameworkAgreementPillars.IsDirty || _description.IsDirty || _accessType.IsDirty || _activationState.IsDirty || _type.IsDirty || _ownerPortalCode.IsDirty || _ownerCompanyCode.IsDirty || _uniqueIdentifier.IsDirty || _defaultLanguage.IsDirty; } } 

    public FrameworkAgreementPillarListModelGenerated() {
      		// Each node is assigned through its property setter, so the pillar collection gets its
      		// handlers. AddChildNode then registers every node with the tree in the order of these
      		// lines.
      		FrameworkAgreementPillars = new FrameworkAgreementPillarItemModelValueNodeCollectionValueNode(); AddChildNode(FrameworkAgreementPillars);
		Description = new MultiLanguageStringValueNode(); AddChildNode(Description);
		AccessType = new SupportDataAccessTypeValueNode(); AddChildNode(AccessType);
		ActivationState = new BaseStateValueNode(); AddChildNode(ActivationState);
		Type = new SupportDataTypeValueNode(); AddChildNode(Type);
		OwnerPortalCode = new StringValueNode(); AddChildNode(OwnerPortalCode);
		OwnerCompanyCode = new StringValueNode(); AddChildNode(OwnerCompanyCode);
		UniqueIdentifier = new StringValueNode(); AddChildNode(UniqueIdentifier);
		DefaultLanguage = new StringValueNode(); AddChildNode(DefaultLanguage);
		
      // The validator is attached last, after every node it checks exists.
      Validator = new FrameworkAgreementPillarListModelValidator();
    }

    /// <inheritdoc />
    public override object Clone() {
			// This keeps the clone's identity: it gets the same Id and is not marked new.
			return Clone(false);
		}

    /// <inheritdoc />
    public virtual FrameworkAgreementPillarListModel Clone(bool markAsNew) {
      // The concrete model's constructor already builds empty nodes, so the code below only has to
      // copy values.
      FrameworkAgreementPillarListModel clone = new FrameworkAgreementPillarListModel();
			// The collection is rebuilt only when it has a value and at least one item; otherwise
			// the clone keeps its default collection node.
			if(FrameworkAgreementPillars.HasValue && FrameworkAgreementPillars.Value.ChildNodesCount > 0) {
				clone.FrameworkAgreementPillars.Value = new NodeBase<FrameworkAgreementPillarItemModelValueNode>();
				// Each item is wrapped in a new value node around its own clone. The same
				// markAsNew flag is passed down, so nested items also get new identities when the
				// list does.
				foreach(var childNode in FrameworkAgreementPillars.Value)
				clone.FrameworkAgreementPillars.Value.AddChildNode(new FrameworkAgreementPillarItemModelValueNode(childNode.Value.Clone(markAsNew)));
			}
						// The Id is copied first so that the clone starts out matching the source;
						// the markAsNew branch may replace it.
						clone.Id.Value = Id.Value;
			clone.Description.Value = Description.Value;
			clone.AccessType.Value = AccessType.Value;
			clone.ActivationState.Value = ActivationState.Value;
			clone.Type.Value = Type.Value;
			clone.OwnerPortalCode.Value = OwnerPortalCode.Value;
			clone.OwnerCompanyCode.Value = OwnerCompanyCode.Value;
			clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
			clone.DefaultLanguage.Value = DefaultLanguage.Value;
			
			// MarkNew runs first, then the whole Id node is replaced by GenerateRandomId(), so the
			// copy does not share the source's identity.
			if (markAsNew) {
      	clone.MarkNew();
				clone.Id = GenerateRandomId();
			}
			// The cloned items are linked to the clone's final Id: the copied one, or the new one.
			if(clone.FrameworkAgreementPillars.HasValue) {
				foreach(var childNode in clone.FrameworkAgreementPillars.Value)
					childNode.Value.FrameworkAgreementPillarsId.Value = clone.Id.Value;
			}
      return clone;
    }

    /// <summary>
    /// The object returned by the parameterless Clone needs a cast to satisfy the interface; the
    /// overload below already returns the concrete model.
    /// </summary>
    ISupportDataModel ISupportDataModel.Clone() {
      return (ISupportDataModel)Clone();
    }

    ISupportDataModel ISupportDataModel.Clone(bool markAsNew) {
      return Clone(markAsNew);
    }


	}

}
