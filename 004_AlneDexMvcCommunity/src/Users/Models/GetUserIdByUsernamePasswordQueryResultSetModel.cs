/*
 * Declares the concrete get-user-id-by-username-and-password classes as partial classes over the
 * abstract generated bases. These are the result-set model, its value node, two collections and
 * the validator. Each adds only a constructor, so behaviour comes from the generated bases. This
 * includes the three child nodes and the validator attached when a model is built.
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
  public partial class GetUserIdByUsernamePasswordQueryResultSetModel : GetUserIdByUsernamePasswordQueryResultSetModelGenerated
  {
    /// <summary>
    /// The empty body still runs the generated base constructor. That constructor creates the
    /// UserId, UserAccessId and UserAccessCode nodes and assigns a new validator.
    /// </summary>
    public GetUserIdByUsernamePasswordQueryResultSetModel() { }
  }
  [System.Serializable]
  public partial class GetUserIdByUsernamePasswordQueryResultSetModelValueNode : GetUserIdByUsernamePasswordQueryResultSetModelValueNodeGenerated
  {
    public GetUserIdByUsernamePasswordQueryResultSetModelValueNode() : base() { }
    public GetUserIdByUsernamePasswordQueryResultSetModelValueNode(GetUserIdByUsernamePasswordQueryResultSetModel value) : base(value) { }
  }
  
  [System.Serializable]
  public partial class GetUserIdByUsernamePasswordQueryResultSetModelCollection : GetUserIdByUsernamePasswordQueryResultSetModelCollectionGenerated
  {
    public GetUserIdByUsernamePasswordQueryResultSetModelCollection() { }
  }

  [System.Serializable]
  public partial class GetUserIdByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNode : GetUserIdByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public GetUserIdByUsernamePasswordQueryResultSetModelValueNodeCollectionValueNode() { }
  }

  [System.Serializable]
  public partial class GetUserIdByUsernamePasswordQueryResultSetModelValidator : GetUserIdByUsernamePasswordQueryResultSetModelValidatorGenerated
  {
    /// <summary>
    /// Instantiated by the generated model constructor. Through its base it accepts every node.
    /// </summary>
    public GetUserIdByUsernamePasswordQueryResultSetModelValidator() { }
  }
}
