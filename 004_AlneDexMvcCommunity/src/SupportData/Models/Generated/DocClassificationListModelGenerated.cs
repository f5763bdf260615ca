/*
 * Generated base of the doc classification list model. It holds eight value nodes for the entry's
 * fields, each behind a virtual property with a protected setter. The constructor creates every
 * node, passes it to AddChildNode and sets the validator, so IsDirty and Clone can read the nodes
 * without null checks. IsDirty combines change tracking across the nodes, and Clone copies their
 * values into a new DocClassificationListModel. The explicit ISupportDataItemModel members forward
 * to the public Clone methods.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated {
  
  [System.Serializable]
  public abstract class DocClassificationListModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode {
    /// <summary>
    /// IsDirty reads these backing fields directly. A new field must also be created in the
    /// constructor, added to IsDirty and copied in Clone.
    /// </summary>
    private BaseStateValueNode _activationState;
    private MultiLanguageStringValueNode _description;
    private StringValueNode _externalID;
    private BooleanValueNode _disabled;
    private StringValueNode _mappingID;
    private StringValueNode _uniqueIdentifier;
    private Int64ValueNode _docClassificationsId;
    private StringValueNode _defaultLanguage;

    public virtual BaseStateValueNode ActivationState {
      get {
        return _activationState;
      }
      protected set {
        _activationState = value;
      }
    }
    
    public virtual MultiLanguageStringValueNode Description {
      get {
        return _description;
      }
      protected set {
        _description = value;
      }
    }
    
    public virtual StringValueNode ExternalID {
      get {
        return _externalID;
      }
      protected set {
        _externalID = value;
      }
    }
    
    public virtual BooleanValueNode Disabled {
      get {
        return _disabled;
      }
      protected set {
        _disabled = value;
      }
    }
    
    public virtual StringValueNode MappingID {
      get {
        return _mappingID;
      }
      protected set {
        _mappingID = value;
      }
    }
    
    public virtual StringValueNode UniqueIdentifier {
      get {
        return _uniqueIdentifier;
      }
      protected set {
        _uniqueIdentifier = value;
      }
    }
    
    public virtual Int64ValueNode DocClassificationsId {
      get {
        return _docClassificationsId;
      }
      protected set {
        _docClassificationsId = value;
      }
    }
    
    public virtual StringValueNode DefaultLanguage {
      get {
        return _defaultLanguage;
      }
      protected set {
        _defaultLanguage = value;
      }
    }

    /// <summary>
    /// This is true when the base model or any of the eight nodes is dirty, and evaluation stops at
    /// the first dirty one.
    /// </summary>
    public override bool IsDirty {
      get {
        return base.IsDirty || _activationState.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _docClassificationsId.IsDirty || _defaultLanguage.IsDirty;
      }
    }

    
    /// <summary>
    /// Each node is created and handed to AddChildNode in field order, and the validator is
    /// assigned only after all nodes exist.
    /// </summary>
    public DocClassificationListModelGenerated() {
      ActivationState = new BaseStateValueNode();
      this.AddChildNode(ActivationState);
      
      Description = new MultiLanguageStringValueNode();
      this.AddChildNode(Description);
      
      ExternalID = new StringValueNode();
      this.AddChildNode(ExternalID);
      
      Disabled = new BooleanValueNode();
      this.AddChildNode(Disabled);
      
      MappingID = new StringValueNode();
      this.AddChildNode(MappingID);
      
      UniqueIdentifier = new StringValueNode();
      this.AddChildNode(UniqueIdentifier);
      
      DocClassificationsId = new Int64ValueNode();
      this.AddChildNode(DocClassificationsId);
      
      DefaultLanguage = new StringValueNode();
      this.AddChildNode(DefaultLanguage);
     
      // The assigned validator's generated base checks only the Description node.
      Validator = new DocClassificationListModelValidator();
    }

    /// <summary>
    /// Returns a copy that keeps the source's Id, because it passes false.
    /// </summary>
    public override object Clone() {
      return this.Clone(false);
    }

    /// <summary>
    /// The clone's own constructor builds fresh nodes, and then the Id and all eight node values
    /// are copied into them value by value.
    /// </summary>
    public virtual DocClassificationListModel Clone(bool markAsNew) {
      DocClassificationListModel clone = new DocClassificationListModel();
      
      clone.Id.Value = Id.Value;
      clone.ActivationState.Value = ActivationState.Value;
      clone.Description.Value = Description.Value;
      clone.ExternalID.Value = ExternalID.Value;
      clone.Disabled.Value = Disabled.Value;
      clone.MappingID.Value = MappingID.Value;
      clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
      clone.DocClassificationsId.Value = DocClassificationsId.Value;
      clone.DefaultLanguage.Value = DefaultLanguage.Value;
      
      // With markAsNew, MarkNew is called and the Id copied above is overwritten by
      // GenerateRandomId, so the clone no longer shares the source's Id.
      if (markAsNew) {
        clone.MarkNew();
        clone.Id = GenerateRandomId();
      }

      return clone;
    }
    
    /// <summary>
    /// The object returned by Clone() is cast back to the interface type.
    /// </summary>
    ISupportDataItemModel ISupportDataItemModel.Clone() {
      return (ISupportDataItemModel)this.Clone();
    }
    
    ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew) {
      return this.Clone(markAsNew);
    }
  }
}
