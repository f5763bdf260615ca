/*
 * Holds one row of the get-user-id-by-username-and-password query as three child value nodes: the
 * user id, the user access id and the user access code. The constructor creates each node,
 * registers it with AddChildNode and then attaches the matching validator, so an instance is
 * complete as soon as it is built. IsDirty combines the three nodes' flags with the base flag.
 * Around the model sit a validator that accepts every node, a value-node wrapper, and two
 * collection bases that the concrete partial classes in the Models namespace extend.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Security;
using AlneDex.CommonBusiness.Security;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  [System.Serializable]
  public abstract class GetUserIdByUsernamePasswordQueryResultSetModelGenerated : MVCModelBase
  {
    /// <summary>
    /// Each backing field is assigned once in the constructor and is later read by IsDirty without
    /// a null check, so it must stay non-null.
    /// </summary>
    private Int64ValueNode _userId;
    private Int64ValueNode _userAccessId;
    private StringValueNode _userAccessCode;

    public virtual Int64ValueNode UserId
    {
      get
      { 
        return _userId;
      }
      // The setter only swaps the field and does not call AddChildNode, so this code does not
      // register a replacement node as a child.
      protected set
      { 
        _userId = value;
      }
    }
    public virtual Int64ValueNode UserAccessId
    {
      get
      { 
        return _userAccessId;
      }
      protected set
      { 
        _userAccessId = value;
      }
    }
    public virtual StringValueNode UserAccessCode
    {
      get
      { 
        return _userAccessCode;
      }
      protected set
      { 
        _userAccessCode = value;
      }
    }

    /// <summary>
    /// True when the model itself or any of its three nodes has changed. For example, an edited
    /// UserAccessCode alone makes the whole model dirty even if base.IsDirty and the two id nodes
    /// are false.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _userId.IsDirty || _userAccessId.IsDirty || _userAccessCode.IsDirty; } }

    public GetUserIdByUsernamePasswordQueryResultSetModelGenerated()
    {	
      UserId = new Int64ValueNode();
      AddChildNode(UserId);

      UserAccessId = new Int64ValueNode();
      AddChildNode(UserAccessId);

      UserAccessCode = new StringValueNode();
      AddChildNode(UserAccessCode);

      
      this.Validator = new GetUserIdByUsernamePasswordQueryResultSetModelValidator();
    }
  }

  [System.Serializable]
  public abstract class GetUserIdByUsernamePasswordQueryResultSetModelValidatorGenerated : NodeValidator<GetUserIdByUsernamePasswordQueryResultSetModel>
  {
    /// <summary>
    /// As written here this returns true for every node, so zero ids or an empty access code are
    /// accepted.
    /// </summary>
    protected override bool OnValidate(GetUserIdByUsernamePasswordQueryResultSetModel node)
    {
      bool isValid = true;
      return isValid;
    }
  }

  [System.Serializable]
  public abstract class GetUserIdByUsernamePasswordQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserIdByUsernamePasswordQueryResultSetModel>
  {
    public GetUserIdByUsernamePasswordQueryResultSetModelValueNodeGenerated() { }
    public GetUserIdByUsernamePasswordQueryResultSetModelValueNodeGenerated(GetUserIdByUsernamePasswordQueryResultSetModel value) : base(value) { }
  }

  [System.Serializable]
  public abstract class GetUserIdByUsernamePasswordQueryResultSetModelCollectionGenerated : NodeBase<GetUserIdByUsernamePasswordQueryResultSetModel>
  {
  }

  [System.Serializable]
  public abstract class GetUserIdByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserIdByUsernamePasswordQueryResultSetModelValueNode, GetUserIdByUsernamePasswordQueryResultSetModel>
  {
  }
}
