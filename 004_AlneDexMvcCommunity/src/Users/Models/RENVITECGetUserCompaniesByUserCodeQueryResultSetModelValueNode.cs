/*
 * Concrete value node for a user-code result row; its two constructors pass through the generated
 * base to MVCModelValueNodeBase, the second carrying the given row and the first carrying none.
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
  public class RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode : RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNodeGenerated
  {
    #region Constructors

    public RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode()
      : base() { }

    public RENVITECGetUserCompaniesByUserCodeQueryResultSetModelValueNode(RENVITECGetUserCompaniesByUserCodeQueryResultSetModel value)
      : base(value) { }

    #endregion
  }
}
