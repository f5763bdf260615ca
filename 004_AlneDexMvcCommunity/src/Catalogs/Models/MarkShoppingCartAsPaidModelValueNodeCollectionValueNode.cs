using System;
using AlneDex.Mvc.Community.Catalogs.Models.Generated;

namespace AlneDex.Mvc.Community.Catalogs.Models
{
  /// <summary>
  /// Collection of MarkShoppingCartAsPaidModelValueNode
  /// </summary>
  [Serializable]
  public partial class MarkShoppingCartAsPaidModelValueNodeCollectionValueNode : MarkShoppingCartAsPaidModelValueNodeCollectionValueNodeGenerated
  {
		/// <summary>
		/// Inicialization of MarkShoppingCartAsPaidModelValueNodeCollectionValueNode
		/// </summary>
    public MarkShoppingCartAsPaidModelValueNodeCollectionValueNode()
    {
      
    }
  }
}
