/*
 * Concrete collection type for parameter models, taking every member from the generated
 * NodeBase-derived base class.
 */
using System;
using AlneDex.Mvc.Community.Interests.Models.Generated;

namespace AlneDex.Mvc.Community.Interests.Models
{
    [Serializable]
    public class CompanySearchWithInterestsAfterPublishQueryParametersModelCollection : CompanySearchWithInterestsAfterPublishQueryParametersModelCollectionGenerated
    {
    }
}
