using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValidatorGenerated
  /// <summary>
  /// Validator for node 'GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated() where possible. If you need validations, edit classes in not 'Generated' folders.
  /// </remarks>
  [Serializable]
  public abstract class GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel>
  {
    /// <summary>
    /// This always returns true, so the model passes validation whatever the field values are. Add
    /// real rules by overriding in the non-generated validator subclass rather than editing this
    /// file.
    /// </summary>
    protected override bool OnValidate(GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel node)
    {
      bool retVal = true;
            
      return retVal;
    }
  }
  #endregion

}
