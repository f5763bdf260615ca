/*
 * Wraps one holiday-by-country parameters model in a value node; the abstract class is built
 * through its subclass, which forwards to these constructors.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetHolidaysByCountryQueryParametersModelValueNodeGenerated
  /// <summary>
  /// Value node holding a 'GetHolidaysByCountryQueryParametersModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetHolidaysByCountryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetHolidaysByCountryQueryParametersModel>
  {
    /// <summary>
    /// Leaves all setup to the base parameterless constructor.
    /// </summary>
    public GetHolidaysByCountryQueryParametersModelValueNodeGenerated()
    {

    }

    /// <summary>
    /// Forwards the model unchanged to the base constructor, which decides how a null is handled.
    /// </summary>
    public GetHolidaysByCountryQueryParametersModelValueNodeGenerated(GetHolidaysByCountryQueryParametersModel value) : base(value)
    {

    }
  }
  #endregion

}
