// Stand-in for the product's own code: the model ReplyAnalysisIndexedSearchQueryResultSetModel (its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class ReplyAnalysisIndexedSearchQueryResultSetModel : ReplyAnalysisIndexedSearchQueryResultSetModelGenerated
    {
    }
}
