/*
 * Generated validator base for the username-and-password result row; OnValidate sets result to
 * true and returns it unchanged, so every row passes without any node being read.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel>
  {
    #region Validation
    protected override bool OnValidate(RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel node)
    {
      bool result = true;
      return result;
    }
    #endregion
  }
}
