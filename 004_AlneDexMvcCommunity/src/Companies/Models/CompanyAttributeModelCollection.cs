using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Collection class for <see cref="CompanyAttributeModel" />.
    /// This class is regenerated when the CPTG is run. 
    /// If additional logic needs to be added, the appropriate partial class 
    /// (<see cref="CompanyAttributeModelCollectionGenerated" />) needs to extended instead.
    /// </summary>
    [Serializable] 
    public partial class CompanyAttributeModelCollection : CompanyAttributeModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyAttributeModelCollection"/> class.
        /// </summary>
        public CompanyAttributeModelCollection() : base() {}
        
    }
}
