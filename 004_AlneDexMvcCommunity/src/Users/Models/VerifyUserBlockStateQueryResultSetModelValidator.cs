/*
 * Concrete validator created by the block-state result model; it adds nothing, so the generated
 * OnValidate returning true decides the outcome.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models 
{
  [System.Serializable]
  public class VerifyUserBlockStateQueryResultSetModelValidator : VerifyUserBlockStateQueryResultSetModelValidatorGenerated
  {
    #region Validation

    #endregion
  }
}
