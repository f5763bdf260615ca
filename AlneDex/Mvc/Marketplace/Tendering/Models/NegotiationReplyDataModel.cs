// Stand-in for the product's own code: the marketplace NegotiationReplyDataModel that part 024's negotiation reply edit's model holds (the data
// sheet of a negotiation reply: no code of the build reads a member of it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationReplyDataModel : MVCEntityModelBase
    {
    }
}
