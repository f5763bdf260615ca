/*
 * Concrete collection type for result-set models. All of its behaviour comes from the generated
 * NodeBase of that model.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
    using System;

    [Serializable]
    public class CompanySearchWithInterestsQueryResultSetModelCollection : AlneDex.Mvc.Community.Interests.Models.Generated.CompanySearchWithInterestsQueryResultSetModelCollectionGenerated
    {
    }
}
