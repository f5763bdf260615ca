using System;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// Describes a collection of CompanyDataSearchBLViewModel which can be iterated or enumerated.
	/// This specification makes it easy to use this collection in models.
  /// </summary>
  [Serializable()]
  public class CompanyDataSearchBLViewModelValueNodeCollectionValueNode : Generated.CompanyDataSearchBLViewModelValueNodeCollectionValueNodeGenerated
  {
    #region Constructor

    /// <summary>
    /// Starts with no items; entries are CompanyDataSearchBLViewModelValueNode wrappers added
    /// through the generated base collection.
    /// </summary>
    public CompanyDataSearchBLViewModelValueNodeCollectionValueNode()
      :base() { }
    #endregion
  }
}
