using System;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// Describes a collection of CompanySearchViewFullModel which can be iterated or enumerated.
	/// This specification makes it easy to use this collection in models.
  /// </summary>
  [Serializable()]
  public class CompanySearchViewFullModelValueNodeCollectionValueNode : Generated.CompanySearchViewFullModelValueNodeCollectionValueNodeGenerated
  {
    #region Constructor

    /// <summary>
    /// Starts empty; items are CompanySearchViewFullModelValueNode wrappers added through the base
    /// collection.
    /// </summary>
    public CompanySearchViewFullModelValueNodeCollectionValueNode()
      :base() { }
    #endregion
  }
}
