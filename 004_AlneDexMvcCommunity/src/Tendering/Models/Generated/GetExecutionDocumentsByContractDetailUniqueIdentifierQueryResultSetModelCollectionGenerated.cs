using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelCollectionGenerated
  /// <summary>
  /// Collection of 'GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel' nodes in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel>
  {
  }
  #endregion

}
