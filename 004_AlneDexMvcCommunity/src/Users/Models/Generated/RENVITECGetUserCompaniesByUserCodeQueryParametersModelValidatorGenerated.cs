/*
 * Generated validator base for the user-code parameters model; OnValidate starts with result set
 * to true and never changes it, so every node passes without UserCode being read.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class RENVITECGetUserCompaniesByUserCodeQueryParametersModelValidatorGenerated : NodeValidator<RENVITECGetUserCompaniesByUserCodeQueryParametersModel>
  {
    #region Validation
    protected override bool OnValidate(RENVITECGetUserCompaniesByUserCodeQueryParametersModel node)
    {
      bool result = true;
      return result;
    }
    #endregion
  }
}
