using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Represents the data access model of AdType Management.
    /// </summary>
    [Serializable]
    public class AdTypeManagementModel : AdTypeManagementModelGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AdTypeManagementModel(AdTypeManagementInitActionEnum? initAction, AdTypeManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
