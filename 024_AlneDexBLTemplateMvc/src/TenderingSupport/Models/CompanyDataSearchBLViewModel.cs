using System;
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// This object holds the data model of the System.View: Nowe.ProcurementDocument.Services.TenderingSupport.CompanySearchView.CompanyDataSearchBLView module and all its instance data.
  /// To use this object, please apply user customs to the methods and functionalities defined in the protected partial System.View: Nowe.ProcurementDocument.Services.TenderingSupport.CompanySearchView.CompanyDataSearchBLView module.
  /// Do not use extension methods to attain customized results here, since it will go against the standard practice on working with these objects.
  /// </summary>
  [Serializable()]
  public class CompanyDataSearchBLViewModel : Generated.CompanyDataSearchBLViewModelGenerated
  {
    #region Constructor
    /// <summary>
    /// Create a new instance of this instance and hosting module with the provided parameters.
    /// </summary>
    /// <param name="initAction">The initial InitActionValue that the module will use as initial state of the internal algorithms.</param>
    /// <param name="initPerspective">The initial PerspectiveValue that the module will use as initial state of the internal algorithms.</param>
    public CompanyDataSearchBLViewModel(  CompanyDataSearchBLViewInitActionEnum? initAction, 
      CompanyDataSearchBLViewPerspectiveEnum? initPerspective)
      : base( initAction, initPerspective)
    {
    }
    #endregion
  }
}
