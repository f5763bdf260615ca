/*
 * Holds one row of the get-user-info-by-user-name query as seven child value nodes: the access id
 * and access code, the user name, a start date and an end date, the user id and the user code.
 * Construction builds each node, registers it through AddChildNode in that declared order and then
 * attaches the validator. As a result, no field is null unless a subclass replaces it through a
 * protected setter. IsDirty reports a change if the base flag or any of the seven nodes is dirty.
 * The surrounding validator accepts every node, and the concrete partial classes in the Models
 * namespace extend the value-node and collection bases.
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
using AlneDex.Mvc.Community.Users.Services;
using AlneDex.Mvc.Community.Users.Services.Contracts;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
  [System.Serializable]
  public abstract class GetUserInfoByUserNameQueryResultSetModelGenerated : MVCModelBase
  {
    /// <summary>
    /// These seven backing fields are read directly by IsDirty, so each must hold a node, which the
    /// constructor guarantees.
    /// </summary>
    private Int64ValueNode _userAccessId;
    private StringValueNode _userAccessCode;
    private StringValueNode _userName;
    private DateTimeValueNode _startDate;
    private DateTimeValueNode _endDate;
    private Int64ValueNode _userId;
    private StringValueNode _userCode;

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
    public virtual StringValueNode UserName
    {
      get
      { 
        return _userName;
      }
      protected set
      { 
        _userName = value;
      }
    }
    /// <summary>
    /// StartDate and EndDate are independent DateTimeValueNode children. Nothing here checks that
    /// the start comes before the end, because the generated OnValidate accepts every node.
    /// </summary>
    public virtual DateTimeValueNode StartDate
    {
      get
      { 
        return _startDate;
      }
      protected set
      { 
        _startDate = value;
      }
    }
    public virtual DateTimeValueNode EndDate
    {
      get
      { 
        return _endDate;
      }
      protected set
      { 
        _endDate = value;
      }
    }
    public virtual Int64ValueNode UserId
    {
      get
      { 
        return _userId;
      }
      // As with the other setters, this replaces the field only, so a new node assigned here is
      // not added to the child list by this code.
      protected set
      { 
        _userId = value;
      }
    }
    public virtual StringValueNode UserCode
    {
      get
      { 
        return _userCode;
      }
      protected set
      { 
        _userCode = value;
      }
    }

    /// <summary>
    /// Evaluated left to right with short-circuiting. A change to _userCode alone is reached only
    /// after base.IsDirty and the six earlier nodes report false, and it still makes the result
    /// true.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _userAccessId.IsDirty || _userAccessCode.IsDirty || _userName.IsDirty || _startDate.IsDirty || _endDate.IsDirty || _userId.IsDirty || _userCode.IsDirty; } }

    /// <summary>
    /// The child order matches the field order: access id, access code, name, start, end, user id,
    /// code. The validator is assigned only after all seven nodes exist.
    /// </summary>
    public GetUserInfoByUserNameQueryResultSetModelGenerated()
    {	
      UserAccessId = new Int64ValueNode();
      AddChildNode(UserAccessId);

      UserAccessCode = new StringValueNode();
      AddChildNode(UserAccessCode);

      UserName = new StringValueNode();
      AddChildNode(UserName);

      StartDate = new DateTimeValueNode();
      AddChildNode(StartDate);

      EndDate = new DateTimeValueNode();
      AddChildNode(EndDate);

      UserId = new Int64ValueNode();
      AddChildNode(UserId);

      UserCode = new StringValueNode();
      AddChildNode(UserCode);
      
      this.Validator = new GetUserInfoByUserNameQueryResultSetModelValidator();
    }
  }

  [System.Serializable]
  public abstract class GetUserInfoByUserNameQueryResultSetModelValidatorGenerated : NodeValidator<GetUserInfoByUserNameQueryResultSetModel>
  {
    /// <summary>
    /// Returns true for any node as written here, so empty names, missing dates or zero ids all
    /// pass.
    /// </summary>
    protected override bool OnValidate(GetUserInfoByUserNameQueryResultSetModel node)
    {
      bool isValid = true;
      return isValid;
    }
  }

  [System.Serializable]
  public abstract class GetUserInfoByUserNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserInfoByUserNameQueryResultSetModel>
  {
    public GetUserInfoByUserNameQueryResultSetModelValueNodeGenerated() { }
    /// <summary>
    /// Wraps the given model so one user-info row can sit as a single value inside a larger node
    /// tree.
    /// </summary>
    public GetUserInfoByUserNameQueryResultSetModelValueNodeGenerated(GetUserInfoByUserNameQueryResultSetModel value) : base(value) { }
  }

  [System.Serializable]
  public abstract class GetUserInfoByUserNameQueryResultSetModelCollectionGenerated : NodeBase<GetUserInfoByUserNameQueryResultSetModel>
  {
  }

  [System.Serializable]
  public abstract class GetUserInfoByUserNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserInfoByUserNameQueryResultSetModelValueNode, GetUserInfoByUserNameQueryResultSetModel>
  {
  }
}
