/*
 * Concrete collection of username-and-password parameter value nodes; it adds no members, so
 * MVCModelValueNodeCollectionBase supplies all behavior.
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
  public class RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNode : RENVITECGetUserCompaniesByUsernamePasswordQueryParametersModelValueNodeCollectionValueNodeGenerated
  {
    #region Constructors
    #endregion
  }
}
