/*
 * Declares the concrete get-user-info-by-user-name classes as partial classes over the abstract
 * generated bases: the model, value node, both collections and validator. Each adds only a
 * constructor, so the seven child nodes and the always-true validation come from the generated
 * bases.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Models
{
  [System.Serializable]
  public partial class GetUserInfoByUserNameQueryResultSetModel : GetUserInfoByUserNameQueryResultSetModelGenerated
  {
    /// <summary>
    /// The implicit base call builds and registers all seven child nodes before this empty body
    /// runs.
    /// </summary>
    public GetUserInfoByUserNameQueryResultSetModel() { }
  }
  [System.Serializable]
  public partial class GetUserInfoByUserNameQueryResultSetModelValueNode : GetUserInfoByUserNameQueryResultSetModelValueNodeGenerated
  {
    public GetUserInfoByUserNameQueryResultSetModelValueNode() : base() { }
    /// <summary>
    /// Passes the model up to MVCModelValueNodeBase through the generated base so the node wraps
    /// it.
    /// </summary>
    public GetUserInfoByUserNameQueryResultSetModelValueNode(GetUserInfoByUserNameQueryResultSetModel value) : base(value) { }
  }
  
  [System.Serializable]
  public partial class GetUserInfoByUserNameQueryResultSetModelCollection : GetUserInfoByUserNameQueryResultSetModelCollectionGenerated
  {
    public GetUserInfoByUserNameQueryResultSetModelCollection() { }
  }

  [System.Serializable]
  public partial class GetUserInfoByUserNameQueryResultSetModelValueNodeCollectionValueNode : GetUserInfoByUserNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public GetUserInfoByUserNameQueryResultSetModelValueNodeCollectionValueNode() { }
  }

  [System.Serializable]
  public partial class GetUserInfoByUserNameQueryResultSetModelValidator : GetUserInfoByUserNameQueryResultSetModelValidatorGenerated
  {
    public GetUserInfoByUserNameQueryResultSetModelValidator() { }
  }
}
