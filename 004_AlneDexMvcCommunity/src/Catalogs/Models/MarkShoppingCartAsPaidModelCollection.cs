using System;
using AlneDex.Mvc.Community.Catalogs.Models.Generated;

namespace AlneDex.Mvc.Community.Catalogs.Models
{
  /// <summary>
  /// Collection of MarkShoppingCartAsPaidModel
  /// </summary>
  [Serializable]
  public partial class MarkShoppingCartAsPaidModelCollection : MarkShoppingCartAsPaidModelCollectionGenerated
  {
    /// <summary>
    /// Inicialization of MarkShoppingCartAsPaidModelCollection
    /// </summary>
    public MarkShoppingCartAsPaidModelCollection() 
      : base() 
    { 
      
    }
  }
}
