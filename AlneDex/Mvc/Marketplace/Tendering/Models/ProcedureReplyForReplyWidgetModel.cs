// Stand-in for the product's own code: a supplier's reply to a procedure as the supplier's replies widget lists it; part 024's widget model holds a list of them (its members: the generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class ProcedureReplyForReplyWidgetModel : Generated.ProcedureReplyForReplyWidgetModelGenerated
    {
    }
}
