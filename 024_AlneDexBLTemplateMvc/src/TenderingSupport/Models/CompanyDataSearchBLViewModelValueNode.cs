using System;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// Describes a value node that holds a CompanyDataSearchBLViewModel.
	/// This specification makes it easy to use this model in other models.
  /// </summary>
  [Serializable()]
  public class CompanyDataSearchBLViewModelValueNode : Generated.CompanyDataSearchBLViewModelValueNodeGenerated
  {
    #region Constructor

    /// <summary>
    /// Creates an empty node; the held CompanyDataSearchBLViewModel is expected to be assigned
    /// later through the base value node.
    /// </summary>
    public CompanyDataSearchBLViewModelValueNode()
      : base() { }

    /// <summary>
    /// Wraps an existing model so it can be placed as a child value inside another model's tree.
    /// </summary>
    public CompanyDataSearchBLViewModelValueNode(CompanyDataSearchBLViewModel value)
      : base(value) { }
    #endregion
  }
}
