/*
 * Concrete colleagues query parameters model; all three nodes and their setup come from the
 * generated base.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class GetColleaguesByUserCodeQueryParametersModel : GetColleaguesByUserCodeQueryParametersModelGenerated
    {
    }
}
