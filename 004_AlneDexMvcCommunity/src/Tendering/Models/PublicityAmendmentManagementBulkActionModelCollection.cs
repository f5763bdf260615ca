using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentManagementBulkActionModelCollection : PublicityAmendmentManagementBulkActionModelCollectionGenerated
    {
        /// <summary>
        /// Empty on purpose; the generated base supplies all the behaviour.
        /// </summary>
        public PublicityAmendmentManagementBulkActionModelCollection()
        { }
    }
}
