/*
 * Holds the get-user-language query result as a single string child node carrying the language
 * code. The constructor creates that node, registers it with AddChildNode and attaches the
 * validator. IsDirty therefore reflects the base flag together with that one node. The validator,
 * value-node wrapper and collection bases here are extended by the concrete partial classes in the
 * Models namespace.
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
  public abstract class GetUserLanguageQueryResultSetModelGenerated : MVCModelBase
  {
    /// <summary>
    /// Read without a null check by IsDirty, so the constructor must assign it before anything asks
    /// whether the model changed.
    /// </summary>
    private StringValueNode _languageCode;

    public virtual StringValueNode LanguageCode
    {
      get
      { 
        return _languageCode;
      }
      protected set
      { 
        _languageCode = value;
      }
    }

    /// <summary>
    /// With one node, the model is dirty exactly when the base reports a change or the language
    /// code was edited.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _languageCode.IsDirty; } }

    public GetUserLanguageQueryResultSetModelGenerated()
    {	
      LanguageCode = new StringValueNode();
      AddChildNode(LanguageCode);
      
      this.Validator = new GetUserLanguageQueryResultSetModelValidator();
    }
  }

  [System.Serializable]
  public abstract class GetUserLanguageQueryResultSetModelValidatorGenerated : NodeValidator<GetUserLanguageQueryResultSetModel>
  {
    /// <summary>
    /// Accepts every node, so an empty or unknown language code passes validation as written here.
    /// </summary>
    protected override bool OnValidate(GetUserLanguageQueryResultSetModel node)
    {
      bool isValid = true;
      return isValid;
    }
  }

  [System.Serializable]
  public abstract class GetUserLanguageQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserLanguageQueryResultSetModel>
  {
    public GetUserLanguageQueryResultSetModelValueNodeGenerated() { }
    public GetUserLanguageQueryResultSetModelValueNodeGenerated(GetUserLanguageQueryResultSetModel value) : base(value) { }
  }

  [System.Serializable]
  public abstract class GetUserLanguageQueryResultSetModelCollectionGenerated : NodeBase<GetUserLanguageQueryResultSetModel>
  {
  }

  [System.Serializable]
  public abstract class GetUserLanguageQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserLanguageQueryResultSetModelValueNode, GetUserLanguageQueryResultSetModel>
  {
  }
}
