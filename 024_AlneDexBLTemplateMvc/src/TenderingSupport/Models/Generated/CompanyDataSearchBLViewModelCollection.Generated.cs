using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UploadMetadataTree.ModelState;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// Describes a collection of CompanyDataSearchBLViewModel which can be iterated or enumerated.
	/// This specification makes it easy to use this collection in models.
  /// </summary>
  [Serializable()]
  public abstract class CompanyDataSearchBLViewModelCollectionGenerated : NodeBase<CompanyDataSearchBLViewModel>
  {
    #region Constructor

    /// <summary>
    /// Create a new instance that describes a CompanyDataSearchBLViewModelCollection object
    /// </summary>
    protected CompanyDataSearchBLViewModelCollectionGenerated()
      :base() { }
    #endregion
  }
}
