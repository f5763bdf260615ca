/*
 * Declares the concrete, instantiable get-user-id-by-code classes as partial classes over the
 * abstract generated bases. The result-set model, its value node, both collections and the
 * validator are included. Each adds only a constructor, so their behaviour comes entirely from the
 * generated bases and any other parts of these partial classes.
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
  public partial class GetUserIdByCodeQueryResultSetModel : GetUserIdByCodeQueryResultSetModelGenerated
  {
    public GetUserIdByCodeQueryResultSetModel() { }
  }
  [System.Serializable]
  public partial class GetUserIdByCodeQueryResultSetModelValueNode : GetUserIdByCodeQueryResultSetModelValueNodeGenerated
  {
    public GetUserIdByCodeQueryResultSetModelValueNode() : base() { }
    /// <summary>
    /// Forwards the model to the generated base, which passes it on to MVCModelValueNodeBase to
    /// wrap.
    /// </summary>
    public GetUserIdByCodeQueryResultSetModelValueNode(GetUserIdByCodeQueryResultSetModel value) : base(value) { }
  }
  
  [System.Serializable]
  public partial class GetUserIdByCodeQueryResultSetModelCollection : GetUserIdByCodeQueryResultSetModelCollectionGenerated
  {
    public GetUserIdByCodeQueryResultSetModelCollection() { }
  }

  [System.Serializable]
  public partial class GetUserIdByCodeQueryResultSetModelValueNodeCollectionValueNode : GetUserIdByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public GetUserIdByCodeQueryResultSetModelValueNodeCollectionValueNode() { }
  }

  [System.Serializable]
  public partial class GetUserIdByCodeQueryResultSetModelValidator : GetUserIdByCodeQueryResultSetModelValidatorGenerated
  {
    /// <summary>
    /// The generated base's OnValidate returns true, so this validator accepts any result set
    /// unless another partial part overrides it.
    /// </summary>
    public GetUserIdByCodeQueryResultSetModelValidator() { }
  }
}
