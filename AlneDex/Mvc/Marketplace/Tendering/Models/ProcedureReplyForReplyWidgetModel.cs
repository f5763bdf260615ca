// Stand-in for the product's own code: a supplier's reply to a procedure as the supplier's replies widget lists it; part 024's widget model holds a list of them (the widget itself, which reads their members, is not in the build).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureReplyForReplyWidgetModel : MVCModelBase
    {
    }
}
