/*
 * Generated validator base for the user-code result row; OnValidate sets result to true and
 * returns it unchanged, so every row passes without any of its nodes being read.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValidatorGenerated : NodeValidator<RENVITECGetUserCompaniesByUserCodeQueryResultSetModel>
  {
    #region Validation
    protected override bool OnValidate(RENVITECGetUserCompaniesByUserCodeQueryResultSetModel node)
    {
      bool result = true;
      return result;
    }
    #endregion
  }
}
