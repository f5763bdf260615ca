/*
 * Generated validator base for the block-state result; OnValidate returns true without reading
 * IsBlocked or BlockingReason, so every result passes.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class VerifyUserBlockStateQueryResultSetModelValidatorGenerated : NodeValidator<VerifyUserBlockStateQueryResultSetModel>
  {
    #region Validation
    protected override bool OnValidate(VerifyUserBlockStateQueryResultSetModel node)
    {
      bool result = true;
      return result;
    }
    #endregion
  }
}
