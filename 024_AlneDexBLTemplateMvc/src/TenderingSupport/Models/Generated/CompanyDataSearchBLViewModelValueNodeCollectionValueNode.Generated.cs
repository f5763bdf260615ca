using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FileManager;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// Describes a collection of CompanyDataSearchBLViewModel which can be iterated or enumerated.
	/// This specification makes it easy to use this collection in models.
  /// </summary>
  [Serializable()]
  public abstract class CompanyDataSearchBLViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyDataSearchBLViewModelValueNode, CompanyDataSearchBLViewModel>
  {
    #region Constructor

    /// <summary>
    /// Protected so only the concrete collection class can be created; it starts with no items.
    /// </summary>
    protected CompanyDataSearchBLViewModelValueNodeCollectionValueNodeGenerated()
      :base() { }
    #endregion
  }
}
