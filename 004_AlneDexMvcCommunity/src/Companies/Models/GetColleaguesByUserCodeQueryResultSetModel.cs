/*
 * Concrete colleagues result row model; all its nodes come from the generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetColleaguesByUserCodeQueryResultSetModel : GetColleaguesByUserCodeQueryResultSetModelGenerated
    {
    }
}
