/*
 * Concrete collection of user-code result rows; it adds nothing, so it behaves exactly as
 * NodeBase<T> through its abstract generated base.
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
  public class RENVITECGetUserCompaniesByUserCodeQueryResultSetModelCollection : RENVITECGetUserCompaniesByUserCodeQueryResultSetModelCollectionGenerated
  {
    #region Constructors
    #endregion
  }
}
