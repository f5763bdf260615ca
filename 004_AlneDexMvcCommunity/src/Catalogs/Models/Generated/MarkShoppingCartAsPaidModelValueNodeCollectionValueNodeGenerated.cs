using System;
using AlneDex.Mvc.Community.Catalogs.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 

namespace AlneDex.Mvc.Community.Catalogs.Models.Generated
{
  /// <summary>
  /// Collection of MarkShoppingCartAsPaidModelValueNode
  /// </summary>
  [Serializable]
  abstract public partial class MarkShoppingCartAsPaidModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MarkShoppingCartAsPaidModelValueNode,MarkShoppingCartAsPaidModel>
  {
  }
}
