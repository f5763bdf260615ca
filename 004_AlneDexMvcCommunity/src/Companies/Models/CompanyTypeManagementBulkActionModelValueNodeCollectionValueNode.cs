/*
 * Concrete value node holding a collection of bulk-action model value nodes. It adds no members
 * and forwards its parameterless constructor to the generated base.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using System;

    [Serializable]
    public class CompanyTypeManagementBulkActionModelValueNodeCollectionValueNode : CompanyTypeManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        public CompanyTypeManagementBulkActionModelValueNodeCollectionValueNode()
            : base()
        {
        }
        #endregion
    }
}
