/*
 * Abstract base for a collection of VerifyUserBlockStateQueryResultSetModel items; it declares no
 * members and relies entirely on NodeBase<T>.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated 
{
  [System.Serializable]
  public abstract class VerifyUserBlockStateQueryResultSetModelCollectionGenerated : NodeBase<VerifyUserBlockStateQueryResultSetModel>
  {
    #region Constructors
    #endregion
  }
}
