/*
 * Provides the generated validator, value-node wrapper and two collection bases for the
 * get-user-id-by-code result-set model. The concrete partial classes in the Models namespace
 * extend each of these abstract bases and add only constructors. The validator accepts every node.
 * The value node lets one model instance be held as a single value inside a node tree. One
 * collection derives directly from NodeBase, while the other holds value nodes that each wrap a
 * model.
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
  public abstract class GetUserIdByCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetUserIdByCodeQueryResultSetModel>
  {
    /// <summary>
    /// Returns true without looking at node. As written here, any result set passes validation,
    /// including one whose fields were never filled.
    /// </summary>
    protected override bool OnValidate(GetUserIdByCodeQueryResultSetModel node)
    {
      bool isValid = true;
      return isValid;
    }
  }

  [System.Serializable]
  public abstract class GetUserIdByCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserIdByCodeQueryResultSetModel>
  {
    public GetUserIdByCodeQueryResultSetModelValueNodeGenerated() { }
    /// <summary>
    /// Hands the model to MVCModelValueNodeBase so the node starts out wrapping that instance. The
    /// parameterless form leaves the wrapped value to the base class default.
    /// </summary>
    public GetUserIdByCodeQueryResultSetModelValueNodeGenerated(GetUserIdByCodeQueryResultSetModel value) : base(value) { }
  }

  [System.Serializable]
  public abstract class GetUserIdByCodeQueryResultSetModelCollectionGenerated : NodeBase<GetUserIdByCodeQueryResultSetModel>
  {
  }

  [System.Serializable]
  public abstract class GetUserIdByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserIdByCodeQueryResultSetModelValueNode, GetUserIdByCodeQueryResultSetModel>
  {
  }
}
