/*
 * Concrete value node for a username-and-password parameters model; its two constructors pass
 * through the generated base to MVCModelValueNodeBase, the second carrying the given model and the
 * first carrying none.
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
  public class RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode : RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNodeGenerated
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode()
      : base() { }

    public RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode(RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel value)
      : base(value) { }

    #endregion
  }
}
