/*
 * Concrete, instantiable form of the user-code parameters model; its constructor only calls the
 * generated base, which builds the UserCode node and attaches the validator.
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
  public class RENVITECGetUserCompaniesByUserCodeQueryParametersModel : RENVITECGetUserCompaniesByUserCodeQueryParametersModelGenerated
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUserCodeQueryParametersModel()
      : base()
    {
    }

    #endregion
  }
}
