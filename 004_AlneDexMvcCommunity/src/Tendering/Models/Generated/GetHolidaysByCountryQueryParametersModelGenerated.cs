using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.XmlSchema;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetHolidaysByCountryQueryParametersModelGenerated
  /// <summary>
  /// MVC model class type 'GetHolidaysByCountryQueryParametersModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public abstract class GetHolidaysByCountryQueryParametersModelGenerated : MVCModelBase
  {
    #region Constructor & Fields

    /// <summary>
    /// This is the default constructor that should be called in any subsequent constructos, so that used nodes are correctly added.
    /// </summary>
    public GetHolidaysByCountryQueryParametersModelGenerated() : base()
    {
      // The parameters have to be registered with AddChildNode so the base class handles them as
      // children. The validator is attached only after that is done.
      this.CountryCode = new StringValueNode();
      AddChildNode(CountryCode);
      this.GetAuditFields = new BooleanValueNode();
      AddChildNode(GetAuditFields);
      // The attached validator currently accepts any country code, including an empty one, so no
      // format is enforced on input.
      this.Validator = new GetHolidaysByCountryQueryParametersModelValidator();
    }

    #endregion

    public  virtual StringValueNode CountryCode
    {
      get
      {
        return _countryCode;
      }
      protected set
      {
        _countryCode = value;
      }
    }  

    public  virtual BooleanValueNode GetAuditFields
    {
      get
      {
        return _getAuditFields;
      }
      protected set
      {
        _getAuditFields = value;
      }
    }  

    

    #region Node Validation

    private StringValueNode _countryCode;

    private BooleanValueNode _getAuditFields;

    /// <summary>
    /// Status of current model. If any child is dirty, returns dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {

        // The model is dirty if the base node, CountryCode or GetAuditFields has changed. Any new
        // parameter must also be added to this check.
        return base.IsDirty || _countryCode.IsDirty  || _getAuditFields.IsDirty ;
      }
    }
    #endregion

  }
  #endregion

}
