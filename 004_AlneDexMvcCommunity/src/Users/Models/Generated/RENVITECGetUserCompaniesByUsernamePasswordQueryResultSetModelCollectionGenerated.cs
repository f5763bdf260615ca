/*
 * Abstract base for a collection of RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel
 * rows; it declares no members, so all of its behavior comes from NodeBase<T>.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModelCollectionGenerated : NodeBase<RENVITECGetUserCompaniesByUsernamePasswordQueryResultSetModel>
  {
    #region Constructors
    #endregion
  }
}
