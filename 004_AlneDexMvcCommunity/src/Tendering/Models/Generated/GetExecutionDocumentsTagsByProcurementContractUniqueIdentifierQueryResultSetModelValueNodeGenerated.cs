/*
 * Wraps one document-tags result-set model in a value node by deriving from MVCModelValueNodeBase;
 * the class is abstract, so its subclass is what callers create, and both subclass constructors
 * forward here.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNodeGenerated
  /// <summary>
  /// Value node holding a 'GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModel>
  {
    /// <summary>
    /// Does no work itself, so an empty node is set up only by the base parameterless constructor.
    /// </summary>
    public GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNodeGenerated()
    {

    }

    /// <summary>
    /// Passes the given model on to the base constructor as it is; any check or storage of it
    /// happens there.
    /// </summary>
    public GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetExecutionDocumentsTagsByProcurementContractUniqueIdentifierQueryResultSetModel value) : base(value)
    {

    }
  }
  #endregion

}
