using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelCollectionGenerated
  /// <summary>
  /// Collection of 'GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModel' nodes in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModel>
  {
  }
  #endregion

}
