// Stand-in for the product's own code: a row of the reply analyses (rides) of a public operation (part 024's budget edit; its members
// are in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class GetReplyAnalysisByPublicOperationQueryResultSetModel : GetReplyAnalysisByPublicOperationQueryResultSetModelGenerated
    {
    }
}
