using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UploadMetadataTree.ModelState;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// Describes a collection of CompanySearchViewFullModel which can be iterated or enumerated.
	/// This specification makes it easy to use this collection in models.
  /// </summary>
  [Serializable()]
  public abstract class CompanySearchViewFullModelCollectionGenerated : NodeBase<CompanySearchViewFullModel>
  {
    #region Constructor

    /// <summary>
    /// Create a new instance that describes a CompanySearchViewFullModelCollection object
    /// </summary>
    protected CompanySearchViewFullModelCollectionGenerated()
      :base() { }
    #endregion
  }
}
