using System;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// Describes a collection of CompanyDataSearchBLViewModel which can be iterated or enumerated.
	/// This specification makes it easy to use this collection in models.
  /// </summary>
  [Serializable()]
  public class CompanyDataSearchBLViewModelCollection : Generated.CompanyDataSearchBLViewModelCollectionGenerated
  {
    #region Constructor

    /// <summary>
    /// Create a new instance that describes a CompanyDataSearchBLViewModelCollection object
    /// </summary>
    public CompanyDataSearchBLViewModelCollection()
      :base() { }
    #endregion

  }
}
