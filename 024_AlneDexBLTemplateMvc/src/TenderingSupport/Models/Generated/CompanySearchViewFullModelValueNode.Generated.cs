using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FileManager;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// Describes a value node that holds a CompanySearchViewFullModel.
	/// This specification makes it easy to use this model in other models.
  /// </summary>
  [Serializable()]
  public abstract class CompanySearchViewFullModelValueNodeGenerated : MVCModelValueNodeBase<CompanySearchViewFullModel>
  {
    #region Constructor

    /// <summary>
    /// Empty holder for a CompanySearchViewFullModel, filled later through the base value node.
    /// </summary>
    public CompanySearchViewFullModelValueNodeGenerated()
      : base() { }

    /// <summary>
    /// Holds the given model so it can be nested as a child value of another model.
    /// </summary>
    public CompanySearchViewFullModelValueNodeGenerated(CompanySearchViewFullModel value)
      : base(value) { }
    #endregion
  }
}
