/*
 * Wraps one holiday-by-date parameters model in a value node; the abstract class is built through
 * its subclass, which forwards to these constructors.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetHolidaysByDateQueryParametersModelValueNodeGenerated
  /// <summary>
  /// Value node holding a 'GetHolidaysByDateQueryParametersModel' in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetHolidaysByDateQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetHolidaysByDateQueryParametersModel>
  {
    /// <summary>
    /// Leaves all setup to the base parameterless constructor.
    /// </summary>
    public GetHolidaysByDateQueryParametersModelValueNodeGenerated()
    {

    }

    /// <summary>
    /// Forwards the model unchanged to the base constructor, which decides how it is stored.
    /// </summary>
    public GetHolidaysByDateQueryParametersModelValueNodeGenerated(GetHolidaysByDateQueryParametersModel value) : base(value)
    {

    }
  }
  #endregion

}
