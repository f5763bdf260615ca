using System;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// Describes a collection of CompanySearchViewFullModel which can be iterated or enumerated.
	/// This specification makes it easy to use this collection in models.
  /// </summary>
  [Serializable()]
  public class CompanySearchViewFullModelCollection : Generated.CompanySearchViewFullModelCollectionGenerated
  {
    #region Constructor

    /// <summary>
    /// Create a new instance that describes a CompanySearchViewFullModelCollection object
    /// </summary>
    public CompanySearchViewFullModelCollection()
      :base() { }
    #endregion

  }
}
