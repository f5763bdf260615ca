/*
 * Generated validator base for the username-and-password parameters model; OnValidate sets result
 * to true and returns it unchanged, so every node passes without Username or Password being read.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValidatorGenerated : NodeValidator<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel>
  {
    #region Validation
    protected override bool OnValidate(RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel node)
    {
      bool result = true;
      return result;
    }
    #endregion
  }
}
