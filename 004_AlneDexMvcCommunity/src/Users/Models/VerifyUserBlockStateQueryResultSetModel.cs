/*
 * Concrete, instantiable block-state result model; its constructor only calls the generated base,
 * which builds IsBlocked and BlockingReason and attaches the validator.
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
  public class VerifyUserBlockStateQueryResultSetModel : VerifyUserBlockStateQueryResultSetModelGenerated
  {
    #region Constructors

    public VerifyUserBlockStateQueryResultSetModel()
      : base()
    {
    }

    #endregion
  }
}
