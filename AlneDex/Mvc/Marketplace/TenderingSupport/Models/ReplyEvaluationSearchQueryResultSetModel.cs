// Stand-in for the product's own code: a row of the search of a reply's evaluations, as the reply analysis edit's model (part 024) lists it (plain: no screen in the build
// reads its members).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationSearchQueryResultSetModel : MVCEntityModelBase
    {
    }
}
