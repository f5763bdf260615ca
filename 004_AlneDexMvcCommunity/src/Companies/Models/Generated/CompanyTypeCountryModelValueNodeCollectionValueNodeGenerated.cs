using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyTypeCountry model value node collection generated class.
    /// This class is a starting point for <code>CompanyTypeCountryModelValueNodeCollectionValueNode</code>. Once CompanyTypeCountryModelValueNodeCollectionValueNode is created,
    /// this class will stop being generated.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeCountryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyTypeCountryModelValueNode, CompanyTypeCountryModel>
    {
        #region Pluggable methods

//Plugins: BEGIN:ValueNodeCollection
//Plugins: END:ValueNodeCollection
        #endregion
    }

}
