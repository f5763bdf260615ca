/*
 * Concrete bulk action model with no parameterless constructor. Its only constructor passes the
 * nullable init action and perspective to the base, so a null for either one gets the base
 * fallback.
 */
using System;
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[Serializable]
	public class TSAProviderManagementBulkActionModel : TSAProviderManagementBulkActionModelGenerated
	{
        public TSAProviderManagementBulkActionModel(TSAProviderManagementBulkActionInitActionEnum? initAction, TSAProviderManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }
}
