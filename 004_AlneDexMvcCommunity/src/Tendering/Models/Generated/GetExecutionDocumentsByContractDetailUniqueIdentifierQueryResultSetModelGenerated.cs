using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelGenerated
  /// <summary>
  /// MVC model class type 'GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public abstract class GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
  {
    #region Constructor & Fields

    /// <summary>
    /// This is the default constructor that should be called in any subsequent constructos, so that used nodes are correctly added.
    /// </summary>
    public GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelGenerated() : base()
    {
      // Each child node must be created and then registered with AddChildNode before the validator
      // is set. A child that is created but not added is left out of the tree operations the base
      // class runs over its children.
      this.Id = new Int64ValueNode();
      AddChildNode(Id);
      this.Description = new StringValueNode();
      AddChildNode(Description);
      this.FileName = new StringValueNode();
      AddChildNode(FileName);
      this.UploadedBy = new StringValueNode();
      AddChildNode(UploadedBy);
      this.DocumentState = new DocumentStateValueNode();
      AddChildNode(DocumentState);
      // A new validator is attached to every model instance. It currently accepts any values, so
      // custom rules belong in the non-generated validator subclass.
      this.Validator = new GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValidator();
    }

    #endregion

    public  virtual Int64ValueNode Id
    {
      get
      {
        return _id;
      }
      protected set
      {
        _id = value;
      }
    }  

    public  virtual StringValueNode Description
    {
      get
      {
        return _description;
      }
      protected set
      {
        _description = value;
      }
    }  

    public  virtual StringValueNode FileName
    {
      get
      {
        return _fileName;
      }
      protected set
      {
        _fileName = value;
      }
    }  

    public  virtual StringValueNode UploadedBy
    {
      get
      {
        return _uploadedBy;
      }
      protected set
      {
        _uploadedBy = value;
      }
    }  

    public  virtual DocumentStateValueNode DocumentState
    {
      get
      {
        return _documentState;
      }
      protected set
      {
        _documentState = value;
      }
    }  

    

    #region Node Validation

    private Int64ValueNode _id;

    private StringValueNode _description;

    private StringValueNode _fileName;

    private StringValueNode _uploadedBy;

    private DocumentStateValueNode _documentState;

    /// <summary>
    /// Status of current model. If any child is dirty, returns dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {

        // The model reports unsaved changes if the base node or any of the five fields has
        // changed. A field added to the constructor must also be added to this check, or edits to
        // it will not mark the model dirty. Every backing field is set in the constructor, so none
        // is null here unless a subclass replaces it with null through a protected setter.
        return base.IsDirty || _id.IsDirty  || _description.IsDirty  || _fileName.IsDirty  || _uploadedBy.IsDirty  || _documentState.IsDirty ;
      }
    }
    #endregion

  }
  #endregion

}
