using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  #region GetHolidaysByDateQueryParametersModelCollectionGenerated
  /// <summary>
  /// Collection of 'GetHolidaysByDateQueryParametersModel' nodes in AlneDex.Mvc.Community.Tendering namespace.
  /// </summary>
  [Serializable]
  public abstract class GetHolidaysByDateQueryParametersModelCollectionGenerated : NodeBase<GetHolidaysByDateQueryParametersModel>
  {
  }
  #endregion

}
