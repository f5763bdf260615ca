using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Collection class for <see cref="CompanyBusinessUnitsSearchQueryParametersModel" />.
    /// This class is regenerated when the CPTG is run. 
    /// If additional logic needs to be added, the appropriate partial class 
    /// (<see cref="CompanyBusinessUnitsSearchQueryParametersModelCollectionGenerated" />) needs to extended instead.
    /// </summary>
    [Serializable] 
    public partial class CompanyBusinessUnitsSearchQueryParametersModelCollection : CompanyBusinessUnitsSearchQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyBusinessUnitsSearchQueryParametersModelCollection"/> class.
        /// </summary>
        public CompanyBusinessUnitsSearchQueryParametersModelCollection() : base() {}
        
    }
}
