/*
 * Models one reply envelope item as a tree of value nodes. The constructor creates each field's
 * node through its property and registers it with AddChildNode. The Documents collection is hooked
 * so that a document added to it gets this item's Id as its ReplyEnvelopeItemDocumentsId, and a
 * removed one gets null. IsDirty ORs the base flag with every child's flag. Clone copies every
 * value and clones each document; with markAsNew it also gives the copy a fresh Id and relinks its
 * documents to that Id.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [Serializable]
  public abstract class ReplyEnvelopeItemModelGenerated : MVCEntityModelBase
  {
    private ContractDetailEnvelopeContentTypeValueNode _type;

    public virtual ContractDetailEnvelopeContentTypeValueNode Type
    { get { return _type; } protected set { _type = value; } }
    private StringValueNode _label;

    //The label of the item 
    public virtual StringValueNode Label
    { get { return _label; } protected set { _label = value; } }
    private BooleanValueNode _hideOnPrepareToSubmit;

    //Indicates if item should be displayed when reply is being prepared to submit or not 
    public virtual BooleanValueNode HideOnPrepareToSubmit
    { get { return _hideOnPrepareToSubmit; } protected set { _hideOnPrepareToSubmit = value; } }
    private BooleanValueNode _adHocDocumentsItem;

    public virtual BooleanValueNode AdHocDocumentsItem
    { get { return _adHocDocumentsItem; } protected set { _adHocDocumentsItem = value; } }
    private ReplyEnvelopeItemDocModelValueNodeCollectionValueNode _documents;

    //The documents 
    public virtual ReplyEnvelopeItemDocModelValueNodeCollectionValueNode Documents
    {
      get { return _documents; }
      // Moves the add and remove handlers from the old collection to the new one, so only the
      // current collection rewrites documents' links. Without the unhook, a replaced collection
      // would keep changing documents through this item. Assigning the same instance does nothing,
      // which keeps the handlers from being subscribed twice.
      protected set
      {
        if (_documents != value)
        {
          if (_documents != null)
          {
            _documents.AddedValueItem -= DocumentsOnAddedValueItem;
            _documents.RemovedValueItem -= DocumentsOnRemovedValueItem;
          }

          _documents = value;

          if (_documents != null)
          {
            _documents.AddedValueItem += DocumentsOnAddedValueItem;
            _documents.RemovedValueItem += DocumentsOnRemovedValueItem;
          }
        }
      }
    }

    /// <summary>
    /// Clears the document's link back to this item. childNode.Value must be non-null, because it
    /// is dereferenced without a check.
    /// </summary>
    private void DocumentsOnRemovedValueItem(ReplyEnvelopeItemDocModelValueNode childNode)
    {
      childNode.Value.ReplyEnvelopeItemDocumentsId.Value = default(Int64?);
    }

    /// <summary>
    /// Copies Id.Value at the moment of adding. A document added before Id changes keeps the old
    /// value, which is why Clone relinks documents after it assigns a new Id.
    /// </summary>
    private void DocumentsOnAddedValueItem(ReplyEnvelopeItemDocModelValueNode childNode)
    {
      childNode.Value.ReplyEnvelopeItemDocumentsId.Value = Id.Value;
    }

    private BooleanValueNode _isQuestionnaireItem;

    public virtual BooleanValueNode IsQuestionnaireItem
    { get { return _isQuestionnaireItem; } protected set { _isQuestionnaireItem = value; } }
    private StringValueNode _translatedLabel;

    public virtual StringValueNode TranslatedLabel
    { get { return _translatedLabel; } protected set { _translatedLabel = value; } }
    private BooleanValueNode _allSelected;

    public virtual BooleanValueNode AllSelected
    { get { return _allSelected; } protected set { _allSelected = value; } }
    private BooleanValueNode _displayQuestionnaireAlertInfo;

    public virtual BooleanValueNode DisplayQuestionnaireAlertInfo
    { get { return _displayQuestionnaireAlertInfo; } protected set { _displayQuestionnaireAlertInfo = value; } }
    private Int64ValueNode _replyEnvelopeItemsId;

    public virtual Int64ValueNode ReplyEnvelopeItemsId
    { get { return _replyEnvelopeItemsId; } protected set { _replyEnvelopeItemsId = value; } }
    /// <summary>
    /// Reads the ten fields directly, so each must be non-null. The constructor ensures this, but a
    /// subclass could set one to null through a protected setter, and this getter would then throw.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return base.IsDirty ||
        _type.IsDirty ||
        _label.IsDirty ||
        _hideOnPrepareToSubmit.IsDirty ||
        _adHocDocumentsItem.IsDirty ||
        _documents.IsDirty ||
        _isQuestionnaireItem.IsDirty ||
        _translatedLabel.IsDirty ||
        _allSelected.IsDirty ||
        _displayQuestionnaireAlertInfo.IsDirty ||
        _replyEnvelopeItemsId.IsDirty;
      }
    }
    /// <summary>
    /// Assigns each node through its property rather than its field, so the Documents setter runs
    /// and attaches its handlers. Each node is then registered with AddChildNode.
    /// ReplyEnvelopeItemModelValidator becomes the Validator.
    /// </summary>
    public ReplyEnvelopeItemModelGenerated()
    {
      Type = new ContractDetailEnvelopeContentTypeValueNode();
      AddChildNode(Type);
      Label = new StringValueNode();
      AddChildNode(Label);
      HideOnPrepareToSubmit = new BooleanValueNode();
      AddChildNode(HideOnPrepareToSubmit);
      AdHocDocumentsItem = new BooleanValueNode();
      AddChildNode(AdHocDocumentsItem);
      Documents = new ReplyEnvelopeItemDocModelValueNodeCollectionValueNode();
      AddChildNode(Documents);
      IsQuestionnaireItem = new BooleanValueNode();
      AddChildNode(IsQuestionnaireItem);
      TranslatedLabel = new StringValueNode();
      AddChildNode(TranslatedLabel);
      AllSelected = new BooleanValueNode();
      AddChildNode(AllSelected);
      DisplayQuestionnaireAlertInfo = new BooleanValueNode();
      AddChildNode(DisplayQuestionnaireAlertInfo);
      ReplyEnvelopeItemsId = new Int64ValueNode();
      AddChildNode(ReplyEnvelopeItemsId);
      Validator = new ReplyEnvelopeItemModelValidator();
    }
    /// <summary>
    /// Returns Clone(false), so the copy keeps the source Id and is not marked new.
    /// </summary>
    public override object Clone()
    {
      return this.Clone(false);
    }
    /// <summary>
    /// Builds a fresh ReplyEnvelopeItemModel and copies values field by field into the copy's own
    /// nodes, so the copy shares no value node with the source.
    /// </summary>
    public virtual ReplyEnvelopeItemModel Clone(bool markAsNew)
    {
      var copy = new ReplyEnvelopeItemModel();
      copy.Type.Value = this.Type.Value;
      copy.Label.Value = this.Label.Value;
      copy.HideOnPrepareToSubmit.Value = this.HideOnPrepareToSubmit.Value;
      copy.AdHocDocumentsItem.Value = this.AdHocDocumentsItem.Value;
      // Documents are copied only when the source collection has a value with at least one child.
      // An unset or empty source leaves the copy's Documents as the constructor created it.
      if (this.Documents.HasValue && this.Documents.Value.ChildNodesCount > 0)
      {
        copy.Documents.Value = new NodeBase<ReplyEnvelopeItemDocModelValueNode>();
        foreach (ReplyEnvelopeItemDocModelValueNode nodeModel in this.Documents.Value)
        {
          // Each document is cloned with the same markAsNew flag and wrapped in a new
          // ReplyEnvelopeItemDocModelValueNode inside a fresh NodeBase list.
          copy.Documents.Value.AddChildNode(new ReplyEnvelopeItemDocModelValueNode(nodeModel.Value.Clone(markAsNew)));
        }
      }
      copy.IsQuestionnaireItem.Value = this.IsQuestionnaireItem.Value;
      copy.TranslatedLabel.Value = this.TranslatedLabel.Value;
      copy.AllSelected.Value = this.AllSelected.Value;
      copy.DisplayQuestionnaireAlertInfo.Value = this.DisplayQuestionnaireAlertInfo.Value;
      // The source Id is copied after the documents. With markAsNew false it stays, so the copy
      // and the source share one Id.
      copy.Id.Value = this.Id.Value;
      copy.ReplyEnvelopeItemsId.Value = this.ReplyEnvelopeItemsId.Value;
      // For example, with a source Id of 42 and markAsNew true, the copy is marked new and gets a
      // random Id R. Each cloned document's ReplyEnvelopeItemDocumentsId is then set to R, not 42.
      if (markAsNew)
      {
        copy.MarkNew();
        // The new Id is set after the documents were added, so each copied document is linked to
        // it here.
        copy.Id = GenerateRandomId();
        // The relinking loop runs only when the copy's Documents has a value, so a copy with no
        // documents skips it.
        if (copy.Documents.HasValue)
        {
          foreach (ReplyEnvelopeItemDocModelValueNode nodeModel in copy.Documents.Value)
          {
            nodeModel.Value.ReplyEnvelopeItemDocumentsId.Value = copy.Id.Value;
          }
        }
      }
      return copy;
    }
  }
}
