using System;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonLibrary.Common.ExceptionHandling.DataExceptions;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
  /// <summary>
  /// This object holds the data model of the System.View: (none).BLTemplate.CompanySearchViewFull module and all its instance data.
  /// To use this object, please apply user customs to the methods and functionalities defined in the protected partial System.View: (none).BLTemplate.CompanySearchViewFull module.
  /// Do not use extension methods to attain customized results here, since it will go against the standard practice on working with these objects.
  /// </summary>
  [Serializable()]
  public class CompanySearchViewFullModel : Generated.CompanySearchViewFullModelGenerated
  {
    #region Constructor
    /// <summary>
    /// Create a new instance of this instance and hosting module with the provided parameters.
    /// </summary>
    /// <param name="initAction">The initial InitActionValue that the module will use as initial state of the internal algorithms.</param>
    /// <param name="initPerspective">The initial PerspectiveValue that the module will use as initial state of the internal algorithms.</param>
    public CompanySearchViewFullModel(  CompanySearchViewFullInitActionEnum? initAction,
      CompanySearchViewFullPerspectiveEnum? initPerspective)
      : base( initAction, initPerspective)
    {
    }
    #endregion

    /// <summary>
    /// Method to obtain the countries from Location Reference Data
    /// </summary>
    /// <returns>Returns a list of Reference data nodes to be used in the property</returns>
    public override LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
    {
      // A new node is built on every call, so callers never share one list node between models.
      LocationRefDataModelValueNodeCollectionValueNode locationsRefData = new LocationRefDataModelValueNodeCollectionValueNode();
      // Countries come from the shared location cache singleton, so every call reads the same
      // cache rather than querying reference data each time.
      locationsRefData.Value = LocationRefDataCache.Instance.GetAllCountries();
      return locationsRefData;
    }
    
  }
}
