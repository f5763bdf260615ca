/*
 * Declares the concrete get-user-name-by-code classes as partial classes over the abstract
 * generated bases. These are the model, its value node, two collections and the validator. Each
 * adds only a constructor, so the single user-name node, dirty tracking and validation all come
 * from the generated bases.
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
  public partial class GetUserNameByCodeQueryResultSetModel : GetUserNameByCodeQueryResultSetModelGenerated
  {
    /// <summary>
    /// The implicit base call creates the UserName node, adds it as a child and sets the validator.
    /// </summary>
    public GetUserNameByCodeQueryResultSetModel() { }
  }
  [System.Serializable]
  public partial class GetUserNameByCodeQueryResultSetModelValueNode : GetUserNameByCodeQueryResultSetModelValueNodeGenerated
  {
    public GetUserNameByCodeQueryResultSetModelValueNode() : base() { }
    /// <summary>
    /// Forwards the model to the generated base so the value node starts out wrapping it.
    /// </summary>
    public GetUserNameByCodeQueryResultSetModelValueNode(GetUserNameByCodeQueryResultSetModel value) : base(value) { }
  }
  
  [System.Serializable]
  public partial class GetUserNameByCodeQueryResultSetModelCollection : GetUserNameByCodeQueryResultSetModelCollectionGenerated
  {
    public GetUserNameByCodeQueryResultSetModelCollection() { }
  }

  [System.Serializable]
  public partial class GetUserNameByCodeQueryResultSetModelValueNodeCollectionValueNode : GetUserNameByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public GetUserNameByCodeQueryResultSetModelValueNodeCollectionValueNode() { }
  }

  [System.Serializable]
  public partial class GetUserNameByCodeQueryResultSetModelValidator : GetUserNameByCodeQueryResultSetModelValidatorGenerated
  {
    public GetUserNameByCodeQueryResultSetModelValidator() { }
  }
}
