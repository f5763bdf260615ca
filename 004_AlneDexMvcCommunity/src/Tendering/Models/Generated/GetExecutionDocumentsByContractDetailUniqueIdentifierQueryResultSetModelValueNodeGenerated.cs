/*
 * Wraps one execution-document result-set model in a value node by deriving from
 * MVCModelValueNodeBase; since the class is abstract, it is built only through its subclass, whose
 * two constructors forward to the two here.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeGenerated
  /// <summary>
  /// Value node holding a 'GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel>
  {
    /// <summary>
    /// Adds no setup of its own, so a new node starts in whatever state the base parameterless
    /// constructor gives it.
    /// </summary>
    public GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeGenerated()
    {

    }

    /// <summary>
    /// Hands the model to the base constructor unchanged; how a null model is treated depends on
    /// that base.
    /// </summary>
    public GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetExecutionDocumentsByContractDetailUniqueIdentifierQueryResultSetModel value) : base(value)
    {

    }
  }
  #endregion

}
