/*
 * Generated base of the doc classification model. It keeps eight value nodes, one per field,
 * exposed through virtual properties whose setters are protected. The constructor creates each
 * node, passes it to AddChildNode and sets the validator, so the nodes exist before IsDirty or
 * Clone touches them. IsDirty merges the nodes' change flags with the base flag, and Clone copies
 * node values into a new DocClassificationModel. The explicit ISupportDataItemModel members
 * forward to the public Clone overloads.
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
  public abstract class DocClassificationModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode {
    /// <summary>
    /// These fields are read directly by IsDirty. Adding one means also creating it in the
    /// constructor, including it in IsDirty and copying it in Clone.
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
    /// This is true if the base or any of the eight nodes has changed, and the check stops at the
    /// first changed node.
    /// </summary>
    public override bool IsDirty {
      get {
        return base.IsDirty || _activationState.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _docClassificationsId.IsDirty || _defaultLanguage.IsDirty;
      }
    }

    
    /// <summary>
    /// All eight nodes are created and attached through AddChildNode before the validator is set.
    /// </summary>
    public DocClassificationModelGenerated() {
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
     
      // The validator's generated base checks the Description node under the "requiredDescription"
      // rule.
      Validator = new DocClassificationModelValidator();
    }

    /// <summary>
    /// Returns a copy with the same Id, because it passes false.
    /// </summary>
    public override object Clone() {
      return this.Clone(false);
    }

    /// <summary>
    /// The new model's constructor makes its own nodes, and then the Id and each of the eight
    /// values are assigned into them.
    /// </summary>
    public virtual DocClassificationModel Clone(bool markAsNew) {
      DocClassificationModel clone = new DocClassificationModel();
      
      clone.Id.Value = Id.Value;
      clone.ActivationState.Value = ActivationState.Value;
      clone.Description.Value = Description.Value;
      clone.ExternalID.Value = ExternalID.Value;
      clone.Disabled.Value = Disabled.Value;
      clone.MappingID.Value = MappingID.Value;
      clone.UniqueIdentifier.Value = UniqueIdentifier.Value;
      clone.DocClassificationsId.Value = DocClassificationsId.Value;
      clone.DefaultLanguage.Value = DefaultLanguage.Value;
      
      // With markAsNew, the clone gets MarkNew and a random Id from GenerateRandomId, replacing
      // the Id copied from the source.
      if (markAsNew) {
        clone.MarkNew();
        clone.Id = GenerateRandomId();
      }

      return clone;
    }
    
    /// <summary>
    /// The object result of Clone() is cast to ISupportDataItemModel.
    /// </summary>
    ISupportDataItemModel ISupportDataItemModel.Clone() {
      return (ISupportDataItemModel)this.Clone();
    }
    
    ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew) {
      return this.Clone(markAsNew);
    }
  }
}
