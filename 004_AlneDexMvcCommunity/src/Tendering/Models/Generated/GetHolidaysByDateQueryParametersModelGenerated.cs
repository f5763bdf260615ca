using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.XmlSchema;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using System.Web;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetHolidaysByDateQueryParametersModelGenerated
  /// <summary>
  /// MVC model class type 'GetHolidaysByDateQueryParametersModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// <summary>
  /// <remarks>
  /// This class is a self-validatable node, it has a set of features ready to be used (INode specialization for MVC models).
  /// In order to correctly provide MVC models, never change code in any 'Generated' directories. Instead use the sibling directories to
  /// define your model contents and custom validation rules.
  /// You may change the base class ('> NodeValidator<> / MVCModelBase') if needed, but make sure it at least implements 'INode' interface
  /// for any MVC operations. The easiest way tou use this class is with 'MVCModelBase' inheritance.
  /// </remarks>
  [Serializable]
  public abstract class GetHolidaysByDateQueryParametersModelGenerated : MVCModelBase
  {
    #region Constructor & Fields

    /// <summary>
    /// This is the default constructor that should be called in any subsequent constructos, so that used nodes are correctly added.
    /// </summary>
    public GetHolidaysByDateQueryParametersModelGenerated() : base()
    {
      // DateStart, DateEnd and GetAuditFields are each created and registered as children before
      // the validator is set. Leaving out an AddChildNode call would drop that parameter from
      // child-level tree handling.
      this.DateStart = new DateTimeValueNode();
      AddChildNode(DateStart);
      this.DateEnd = new DateTimeValueNode();
      AddChildNode(DateEnd);
      this.GetAuditFields = new BooleanValueNode();
      AddChildNode(GetAuditFields);
      // The attached validator does not check that DateStart comes on or before DateEnd, so an
      // inverted range is passed on as it stands.
      this.Validator = new GetHolidaysByDateQueryParametersModelValidator();
    }

    #endregion

    public  virtual DateTimeValueNode DateStart
    {
      get
      {
        return _dateStart;
      }
      protected set
      {
        _dateStart = value;
      }
    }  

    public  virtual DateTimeValueNode DateEnd
    {
      get
      {
        return _dateEnd;
      }
      protected set
      {
        _dateEnd = value;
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

    private DateTimeValueNode _dateStart;

    private DateTimeValueNode _dateEnd;

    private BooleanValueNode _getAuditFields;

    /// <summary>
    /// Status of current model. If any child is dirty, returns dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {

        // The model is dirty if the base node or any of the three parameters has changed. A new
        // parameter must also be added to this check.
        return base.IsDirty || _dateStart.IsDirty  || _dateEnd.IsDirty  || _getAuditFields.IsDirty ;
      }
    }
    #endregion

  }
  #endregion

}
