/*
 * Concrete company-management model that passes the optional init action and perspective straight
 * to its base and replaces the base's location list with the country list from the shared location
 * cache.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// See: Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel
	/// </summary>
	[Serializable]
    public class CompaniesManagementModel : CompaniesManagementModelGenerated
    {
        public CompaniesManagementModel(CompaniesManagementInitActionEnum? initAction, CompaniesManagementPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }

        /// <summary>
        /// Each call builds a new node whose Value is whatever
        /// LocationRefDataCache.Instance.GetAllCountries returns at that moment, instead of the
        /// base's GetAllAsNodeList.
        /// </summary>
        public override Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode countries = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNodeCollectionValueNode();
            countries.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.GetAllCountries();
            return countries;
        }
    }
}
