// Stand-in for the product's own code: a row of the marketplace negotiation replies search; part 024's supplier replies widget model holds a list of them (the widget itself, which reads their members, is not in the build).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationReplySearchQueryResultSetModel : MVCModelBase
    {
    }
}
