/*
 * Concrete company row model for the active membership and portal code query, adding nothing to
 * its base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModel : GetCompaniesByUserActiveMembershipAndPortalCodeQueryResultSetModelGenerated
    {
    }
}
