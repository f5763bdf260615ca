using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.XmlSchema;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelGenerated
  /// <summary>
  /// MVC model class type 'GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public abstract class GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
  {
    #region Constructor & Fields

    /// <summary>
    /// This is the default constructor that should be called in any subsequent constructos, so that used nodes are correctly added.
    /// </summary>
    public GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelGenerated() : base()
    {
      // Both child nodes must be created and registered before the validator is assigned. A node
      // created without AddChildNode is left out of child-level tree operations.
      this.Name = new StringValueNode();
      AddChildNode(Name);
      // DocumentTags is a single Int64 value, not a list, so each result row holds one number
      // under this name.
      this.DocumentTags = new Int64ValueNode();
      AddChildNode(DocumentTags);
      // Every instance gets its own validator, and at present it accepts any values.
      this.Validator = new GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValidator();
    }

    #endregion

    public  virtual StringValueNode Name
    {
      get
      {
        return _name;
      }
      protected set
      {
        _name = value;
      }
    }  

    public  virtual Int64ValueNode DocumentTags
    {
      get
      {
        return _documentTags;
      }
      protected set
      {
        _documentTags = value;
      }
    }  

    

    #region Node Validation

    private StringValueNode _name;

    private Int64ValueNode _documentTags;

    /// <summary>
    /// Status of current model. If any child is dirty, returns dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {

        // The dirty check covers only the base node, Name and DocumentTags. A field added above
        // must also be added here, or its edits will not count as unsaved changes.
        return base.IsDirty || _name.IsDirty  || _documentTags.IsDirty ;
      }
    }
    #endregion

  }
  #endregion

}
