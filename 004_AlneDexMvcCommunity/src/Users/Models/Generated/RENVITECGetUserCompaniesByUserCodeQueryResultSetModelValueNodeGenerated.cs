/*
 * Abstract value node wrapping a user-code result-row model; both constructors only forward to
 * MVCModelValueNodeBase, one leaving the value to the base default and the other passing a given
 * row.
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
  public abstract class RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<RENVITECGetUserCompaniesByUserCodeQueryResultSetModel>
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNodeGenerated()
      : base() { }

    /// <summary>
    /// The row goes straight to the base constructor; any handling of a null argument is left to
    /// the base.
    /// </summary>
    public RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNodeGenerated(RENVITECGetUserCompaniesByUserCodeQueryResultSetModel value)
      : base(value) { }

    #endregion
  }
}
