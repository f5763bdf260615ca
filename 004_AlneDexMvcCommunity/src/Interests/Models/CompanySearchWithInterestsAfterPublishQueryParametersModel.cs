/*
 * Concrete search-parameter model; its value nodes, dirty tracking and validator all come from the
 * generated base class.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryParametersModel : CompanySearchWithInterestsAfterPublishQueryParametersModelGenerated
    {
    }
}
