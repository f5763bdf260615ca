using System;
using AlneDex.Mvc.Community.Catalogs.Models.Generated;

namespace AlneDex.Mvc.Community.Catalogs.Models
{
  /// <summary>
  /// Model for page MarkShoppingCartAsPaid
  /// </summary>
  [Serializable]
  public partial class MarkShoppingCartAsPaidModel : MarkShoppingCartAsPaidModelGenerated
  {
    /// <summary>
    /// Contructor
    /// </summary>
    /// <param name="initAction"></param>
    /// <param name="initPerspective"></param>
    public MarkShoppingCartAsPaidModel(
      MarkShoppingCartAsPaidInitActionEnum? initAction,
      MarkShoppingCartAsPaidPerspectiveEnum? initPerspective
      )
      : base(
      initAction,
      initPerspective
      )
    { }
  }
}
