using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentManagementBulkActionModel : PublicityAmendmentManagementBulkActionModelGenerated
    {
        /// <summary>
        /// Passes both nullable arguments to the base, where null gives Activate and Default.
        /// </summary>
        public PublicityAmendmentManagementBulkActionModel(PublicityAmendmentManagementBulkActionInitActionEnum? initAction, PublicityAmendmentManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
