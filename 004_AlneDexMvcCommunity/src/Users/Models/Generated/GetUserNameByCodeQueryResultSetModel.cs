/*
 * Holds the get-user-name-by-code query result as one string child node for the user name. The
 * constructor creates the node, registers it with AddChildNode and attaches the matching
 * validator. IsDirty combines the base flag with that node's flag. Around the model sit a
 * validator that accepts every node, a value-node wrapper, and two collection bases, all extended
 * by concrete partial classes in the Models namespace.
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
  public abstract class GetUserNameByCodeQueryResultSetModelGenerated : MVCModelBase
  {
    private StringValueNode _userName;

    public virtual StringValueNode UserName
    {
      get
      { 
        return _userName;
      }
      // Only replaces the field and does not call AddChildNode, so this code does not register a
      // swapped-in node as a child.
      protected set
      { 
        _userName = value;
      }
    }

    /// <summary>
    /// True if the base is dirty or the user name node changed; both being false gives false.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _userName.IsDirty; } }

    public GetUserNameByCodeQueryResultSetModelGenerated()
    {	
      UserName = new StringValueNode();
      AddChildNode(UserName);
      
      this.Validator = new GetUserNameByCodeQueryResultSetModelValidator();
    }
  }

  [System.Serializable]
  public abstract class GetUserNameByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetUserNameByCodeQueryResultSetModel>
  {
    /// <summary>
    /// Returns true for every node, so an empty user name is accepted.
    /// </summary>
    protected override bool OnValidate(GetUserNameByCodeQueryResultSetModel node)
    {
      bool isValid = true;
      return isValid;
    }
  }

  [System.Serializable]
  public abstract class GetUserNameByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserNameByCodeQueryResultSetModel>
  {
    public GetUserNameByCodeQueryResultSetModelValueNodeGenerated() { }
    public GetUserNameByCodeQueryResultSetModelValueNodeGenerated(GetUserNameByCodeQueryResultSetModel value) : base(value) { }
  }

  [System.Serializable]
  public abstract class GetUserNameByCodeQueryResultSetModelCollectionGenerated : NodeBase<GetUserNameByCodeQueryResultSetModel>
  {
  }

  [System.Serializable]
  public abstract class GetUserNameByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserNameByCodeQueryResultSetModelValueNode, GetUserNameByCodeQueryResultSetModel>
  {
  }
}
