/*
 * Concrete active membership company row model; its four nodes come from the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetCompaniesByUserActiveMembershipQueryResultSetModel : GetCompaniesByUserActiveMembershipQueryResultSetModelGenerated
    {
    }
}
