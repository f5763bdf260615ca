/*
 * Generated entity model for a change of confidentiality status, held as a tree of value nodes:
 * two string identifiers, the new status and an Int64 identifier. The constructor creates each
 * node, registers it with AddChildNode and attaches the validator. IsDirty is true when the base
 * or any of the four nodes is dirty. Clone copies the node values into a new concrete model, and
 * Clone(true) also marks the copy as new and gives it a fresh Id. A new field must be added to the
 * constructor, IsDirty and Clone alike, or it will not be tracked or copied.
 */
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [System.SerializableAttribute()]
  public abstract class DocumentConfidentialityStatusChangeModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
  {
    /// <summary>
    /// Each field is a value node rather than a plain value, so it carries its own dirty flag; the
    /// setters are protected and are used only by the constructor shown here.
    /// </summary>
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureReplyUniqueIdentifier;
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _assessmentUniqueIdentifier;
    private DocumentConfidentialityStatusValueNode _newConfidentialityStatus;
    private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractNoticeDocumentConfidentialityChangesId;
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureReplyUniqueIdentifier
    {
      get
      {
        return _procedureReplyUniqueIdentifier;
      }
      protected set
      {
        _procedureReplyUniqueIdentifier = value;
      }
    }
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AssessmentUniqueIdentifier
    {
      get
      {
        return _assessmentUniqueIdentifier;
      }
      protected set
      {
        _assessmentUniqueIdentifier = value;
      }
    }
    
    public virtual DocumentConfidentialityStatusValueNode NewConfidentialityStatus
    {
      get
      {
        return _newConfidentialityStatus;
      }
      protected set
      {
        _newConfidentialityStatus = value;
      }
    }
    
    public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractNoticeDocumentConfidentialityChangesId
    {
      get
      {
        return _contractNoticeDocumentConfidentialityChangesId;
      }
      protected set
      {
        _contractNoticeDocumentConfidentialityChangesId = value;
      }
    }

    public override bool IsDirty
    {
      get
      {
        // Short-circuits at the first dirty flag; a change to any single child, such as only
        // NewConfidentialityStatus, makes the whole model dirty.
        return (base.IsDirty || (_procedureReplyUniqueIdentifier.IsDirty || (_assessmentUniqueIdentifier.IsDirty || (_newConfidentialityStatus.IsDirty || _contractNoticeDocumentConfidentialityChangesId.IsDirty))));
      }
    }
    
    public DocumentConfidentialityStatusChangeModelGenerated()
    {
      // Each child is assigned before it is registered, so AddChildNode receives the new node
      // through its property.
      ProcedureReplyUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(ProcedureReplyUniqueIdentifier);
      AssessmentUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
      this.AddChildNode(AssessmentUniqueIdentifier);
      NewConfidentialityStatus = new DocumentConfidentialityStatusValueNode();
      this.AddChildNode(NewConfidentialityStatus);
      ContractNoticeDocumentConfidentialityChangesId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
      this.AddChildNode(ContractNoticeDocumentConfidentialityChangesId);
      // The validator is attached last, after every child node exists.
      this.Validator = new DocumentConfidentialityStatusChangeModelValidator();
    }

    public override object Clone()
    {
      // The plain Clone keeps the same Id value, so the copy refers to the same entity as the
      // source.
      return Clone(false);
    }

    public virtual DocumentConfidentialityStatusChangeModel Clone(bool markAsNew)
    {
      // Values are copied into the new instance's own nodes, so the source and the copy do not
      // share value node objects.
      DocumentConfidentialityStatusChangeModel newInst = new DocumentConfidentialityStatusChangeModel();
      newInst.ProcedureReplyUniqueIdentifier.Value = this.ProcedureReplyUniqueIdentifier.Value;
      newInst.AssessmentUniqueIdentifier.Value = this.AssessmentUniqueIdentifier.Value;
      newInst.NewConfidentialityStatus.Value = this.NewConfidentialityStatus.Value;
      // Id is inherited rather than declared here; its value is copied like the other fields.
      newInst.Id.Value = this.Id.Value;
      newInst.ContractNoticeDocumentConfidentialityChangesId.Value = this.ContractNoticeDocumentConfidentialityChangesId.Value;
      // With markAsNew, the copied Id is discarded: the whole Id node is replaced with the one
      // from GenerateRandomId, unlike the fields above, whose Value is set.
      if (markAsNew)
      {
        newInst.MarkNew();
        newInst.Id = GenerateRandomId();
      }
      return newInst;
    }
  }
}
