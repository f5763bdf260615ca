using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetHolidaysByCountryQueryParametersModelCollectionGenerated
  /// <summary>
  /// Collection of 'GetHolidaysByCountryQueryParametersModel' nodes in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetHolidaysByCountryQueryParametersModelCollectionGenerated : NodeBase<GetHolidaysByCountryQueryParametersModel>
  {
  }
  #endregion

}
