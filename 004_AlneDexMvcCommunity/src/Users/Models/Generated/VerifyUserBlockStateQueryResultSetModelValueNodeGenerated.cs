/*
 * Abstract value node wrapping a block-state result model; both constructors only forward to
 * MVCModelValueNodeBase, either with no value or with a given model.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class VerifyUserBlockStateQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<VerifyUserBlockStateQueryResultSetModel>
  {
    #region Constructors

    public VerifyUserBlockStateQueryResultSetModelValueNodeGenerated()
      : base() { }

    public VerifyUserBlockStateQueryResultSetModelValueNodeGenerated(VerifyUserBlockStateQueryResultSetModel value)
      : base(value) { }

    #endregion
  }
}
