/*
 * Defines the result of a user block-state check as a model with a boolean IsBlocked node and a
 * BlockingReason node of type UserBlockReasonValueNode. The constructor creates both nodes and
 * adds them as children before the validator is attached.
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
  public abstract class VerifyUserBlockStateQueryResultSetModelGenerated : MVCModelBase
  {
    #region Constructors

    public VerifyUserBlockStateQueryResultSetModelGenerated()
      : base() 
    {
      IsBlocked = new BooleanValueNode();
      this.AddChildNode(IsBlocked);

      // BlockingReason uses its own node type rather than a plain string or boolean node, yet it
      // is tracked for dirtiness like the others.
      BlockingReason = new UserBlockReasonValueNode();
      this.AddChildNode(BlockingReason);

      this.Validator = new VerifyUserBlockStateQueryResultSetModelValidator();
    }

    #endregion

    #region Node Declarations

    private BooleanValueNode _isBlocked;

    private UserBlockReasonValueNode _blockingReason;

    #endregion

    #region Virtual Nodes 

    public virtual BooleanValueNode IsBlocked
    {
      get
      {
        return _isBlocked;
      }
      protected set
      {
        _isBlocked = value;
      }
    }

    public virtual UserBlockReasonValueNode BlockingReason
    {
      get
      {
        return _blockingReason;
      }
      protected set
      {
        _blockingReason = value;
      }
    }

    #endregion

    #region Additional C# Code

    public override bool IsDirty
    {
      get
      {
        // True if the base or either node is dirty; IsBlocked is checked first and both fields
        // must be non-null.
        return base.IsDirty
          || (_isBlocked).IsDirty
          || (_blockingReason).IsDirty;
      }
    }

    #endregion
  }
}
