/*
 * Declares the concrete get-user-language classes as partial classes over the abstract generated
 * bases: the model, value node, two collections and validator. Each adds only a constructor, so
 * the single language-code node and the validation rule come from the generated bases.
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
  public partial class GetUserLanguageQueryResultSetModel : GetUserLanguageQueryResultSetModelGenerated
  {
    /// <summary>
    /// The implicit base constructor creates and registers the LanguageCode node and assigns the
    /// validator.
    /// </summary>
    public GetUserLanguageQueryResultSetModel() { }
  }
  [System.Serializable]
  public partial class GetUserLanguageQueryResultSetModelValueNode : GetUserLanguageQueryResultSetModelValueNodeGenerated
  {
    public GetUserLanguageQueryResultSetModelValueNode() : base() { }
    public GetUserLanguageQueryResultSetModelValueNode(GetUserLanguageQueryResultSetModel value) : base(value) { }
  }
  
  [System.Serializable]
  public partial class GetUserLanguageQueryResultSetModelCollection : GetUserLanguageQueryResultSetModelCollectionGenerated
  {
    public GetUserLanguageQueryResultSetModelCollection() { }
  }

  [System.Serializable]
  public partial class GetUserLanguageQueryResultSetModelValueNodeCollectionValueNode : GetUserLanguageQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public GetUserLanguageQueryResultSetModelValueNodeCollectionValueNode() { }
  }

  [System.Serializable]
  public partial class GetUserLanguageQueryResultSetModelValidator : GetUserLanguageQueryResultSetModelValidatorGenerated
  {
    /// <summary>
    /// Created by the generated model constructor. Through its base it returns true for every node.
    /// </summary>
    public GetUserLanguageQueryResultSetModelValidator() { }
  }
}
