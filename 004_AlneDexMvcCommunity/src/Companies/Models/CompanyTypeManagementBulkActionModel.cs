/*
 * Concrete bulk-action model for company type management. Its constructor passes the optional
 * initial action and perspective unchanged to the generated base, which fills in defaults when
 * they are read.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyTypeManagementBulkActionModel : CompanyTypeManagementBulkActionModelGenerated
    {
        #region Constructors

        public CompanyTypeManagementBulkActionModel(Nullable<CompanyTypeManagementBulkActionInitActionEnum> initAction, Nullable<CompanyTypeManagementBulkActionPerspectiveEnum> initPerspective)
            : base(initAction, initPerspective)
        {
        }
        #endregion
    }
}
