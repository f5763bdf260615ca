/*
 * Concrete value node for a block-state result model; its two constructors pass through the
 * generated base to MVCModelValueNodeBase, either with a given model or with none.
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
  public class VerifyUserBlockStateQueryResultSetModelValueNode : VerifyUserBlockStateQueryResultSetModelValueNodeGenerated
  {
    #region Constructors

    public VerifyUserBlockStateQueryResultSetModelValueNode()
      : base() { }

    public VerifyUserBlockStateQueryResultSetModelValueNode(VerifyUserBlockStateQueryResultSetModel value)
      : base(value) { }

    #endregion
  }
}
