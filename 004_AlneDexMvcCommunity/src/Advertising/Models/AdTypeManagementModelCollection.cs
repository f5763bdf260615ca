using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Represents a collection node encapsulating collection of Ad Type Management model.
    /// </summary>
    [Serializable]
    public class AdTypeManagementModelCollection : AdTypeManagementModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AdTypeManagementModelCollection() : base()
        {
        }
    }
}
