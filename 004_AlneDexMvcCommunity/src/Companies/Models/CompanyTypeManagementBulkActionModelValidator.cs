/*
 * Concrete validator that the generated model constructor installs. It defines no rules of its
 * own, so validation falls to the generated base's OnValidate.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System;
    using AlneDex.Mvc.Community.Companies.Models.Generated;

    [Serializable]
    public class CompanyTypeManagementBulkActionModelValidator : CompanyTypeManagementBulkActionModelValidatorGenerated
    {
        #region Validator methods

        #endregion

        #region Constructors

        public CompanyTypeManagementBulkActionModelValidator()
        {
        }

        #endregion
    }
}
