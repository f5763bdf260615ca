using System;
using AlneDex.Mvc.Community.Catalogs.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Catalogs.Models.Generated
{
  /// <summary>
  /// Collection of MarkShoppingCartAsPaidModel
  /// </summary>
  [Serializable]
  abstract public partial class MarkShoppingCartAsPaidModelCollectionGenerated : NodeBase<MarkShoppingCartAsPaidModel>
  {
  }
}
