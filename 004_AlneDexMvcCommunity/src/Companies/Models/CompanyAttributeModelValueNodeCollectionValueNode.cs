using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Collection value node type for <see cref="CompanyAttributeModelValueNodeCollectionValueNode" />.
    /// This class is regenerated when the CPTG is run. 
    /// If additional logic needs to be added, then the appropriate partial class 
    /// (<see cref="CompanyAttributeModelValueNodeCollectionValueNodeGenerated" />) needs to be extended.
    /// </summary>
    [Serializable] 
    public partial class CompanyAttributeModelValueNodeCollectionValueNode : CompanyAttributeModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompanyAttributeModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public CompanyAttributeModelValueNodeCollectionValueNode() : base() {}
        
    }
}
