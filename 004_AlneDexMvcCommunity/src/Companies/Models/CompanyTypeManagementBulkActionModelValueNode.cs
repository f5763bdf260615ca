/*
 * Concrete value node that wraps a single bulk-action model. Both constructors forward to the
 * generated wrapper: one takes no arguments, the other takes the model to hold.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using AlneDex.Mvc.Community.Companies.Models.Generated;
    using System;

    [Serializable]
    public class CompanyTypeManagementBulkActionModelValueNode : CompanyTypeManagementBulkActionModelValueNodeGenerated
    {

        #region Contructors
        public CompanyTypeManagementBulkActionModelValueNode()
        {
        }

        public CompanyTypeManagementBulkActionModelValueNode(CompanyTypeManagementBulkActionModel value)
            : base(value)
        { }
        #endregion
    }
}
