using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.FileManager;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated
{
  /// <summary>
  /// Describes a value node that holds a CompanyDataSearchBLViewModel.
	/// This specification makes it easy to use this model in other models.
  /// </summary>
  [Serializable()]
  public abstract class CompanyDataSearchBLViewModelValueNodeGenerated : MVCModelValueNodeBase<CompanyDataSearchBLViewModel>
  {
    #region Constructor

    /// <summary>
    /// Empty holder for a CompanyDataSearchBLViewModel used as a child value of another model.
    /// </summary>
    public CompanyDataSearchBLViewModelValueNodeGenerated()
      : base() { }

    /// <summary>
    /// Holds the given model; the model and its child nodes are reached through this wrapper.
    /// </summary>
    public CompanyDataSearchBLViewModelValueNodeGenerated(CompanyDataSearchBLViewModel value)
      : base(value) { }
    #endregion
  }
}
