/*
 * Carries the input of the get-user-names-by-codes query rather than a result: one child
 * collection of string nodes holding the codes to look up. The constructor creates the collection,
 * registers it through AddChildNode and attaches the validator. IsDirty relies on the collection's
 * own dirty flag. The validator, value-node wrapper and collection bases are extended by concrete
 * partial classes of the same name.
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
  public abstract class GetUserNamesByCodesQueryParametersModelGenerated : MVCModelBase
  {
    /// <summary>
    /// Several codes live in one StringValueNodeCollection, which is registered as a single child,
    /// not one child per code.
    /// </summary>
    private StringValueNodeCollection _codes;

    public virtual StringValueNodeCollection Codes
    {
      get
      { 
        return _codes;
      }
      protected set
      { 
        _codes = value;
      }
    }

    /// <summary>
    /// Model-level dirtiness comes from the base flag or from the codes collection reporting a
    /// change. Whether adding or removing a code sets that flag depends on
    /// StringValueNodeCollection.
    /// </summary>
    public override bool IsDirty { get { return base.IsDirty || _codes.IsDirty; } }

    public GetUserNamesByCodesQueryParametersModelGenerated()
    {	
      // The collection starts with no codes in this code, so a caller must fill it before the
      // parameters are used.
      Codes = new StringValueNodeCollection();
      AddChildNode(Codes);
      
      this.Validator = new GetUserNamesByCodesQueryParametersModelValidator();
    }
  }

  [System.Serializable]
  public abstract class GetUserNamesByCodesQueryParametersModelValidatorGenerated : NodeValidator<GetUserNamesByCodesQueryParametersModel>
  {
    /// <summary>
    /// Accepts every node, including one with an empty Codes collection.
    /// </summary>
    protected override bool OnValidate(GetUserNamesByCodesQueryParametersModel node)
    {
      bool isValid = true;
      return isValid;
    }
  }

  [System.Serializable]
  public abstract class GetUserNamesByCodesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUserNamesByCodesQueryParametersModel>
  {
    public GetUserNamesByCodesQueryParametersModelValueNodeGenerated() { }
    public GetUserNamesByCodesQueryParametersModelValueNodeGenerated(GetUserNamesByCodesQueryParametersModel value) : base(value) { }
  }

  [System.Serializable]
  public abstract class GetUserNamesByCodesQueryParametersModelCollectionGenerated : NodeBase<GetUserNamesByCodesQueryParametersModel>
  {
  }

  [System.Serializable]
  public abstract class GetUserNamesByCodesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUserNamesByCodesQueryParametersModelValueNode, GetUserNamesByCodesQueryParametersModel>
  {
  }
}
