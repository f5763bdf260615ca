/*
 * Abstract base for a collection of username-and-password parameter value nodes, typed by the
 * value-node class and the model; it adds no members, so MVCModelValueNodeCollectionBase supplies
 * all behavior.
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
  public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNode, RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModel>
  {
    #region Constructors
    #endregion
  }
}
