/*
 * Concrete, serializable collection of bulk-action models. It adds nothing to the generated base
 * and only forwards its parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyTypeManagementBulkActionModelCollection : CompanyTypeManagementBulkActionModelCollectionGenerated
    {
        #region Contructors
        public CompanyTypeManagementBulkActionModelCollection()
            : base()
        {
        }
        #endregion
    }
}
