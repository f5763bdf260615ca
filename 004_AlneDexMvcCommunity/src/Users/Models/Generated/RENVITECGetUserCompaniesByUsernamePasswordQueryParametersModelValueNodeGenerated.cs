/*
 * Abstract value node wrapping a username-and-password parameters model; both constructors only
 * forward to MVCModelValueNodeBase, one leaving the value to the base default and the other
 * passing a given model.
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
  public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel>
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated()
      : base() { }

    /// <summary>
    /// The model goes straight to the base constructor; any handling of a null argument is left to
    /// the base.
    /// </summary>
    public RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated(RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel value)
      : base(value) { }

    #endregion
  }
}
