/*
 * Concrete collection type for parameter models. All of its behaviour comes from the generated
 * NodeBase of that model.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryParametersModelCollection : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryParametersModelCollectionGenerated
    {
    }
}
