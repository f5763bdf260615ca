// Stand-in for the product's own code: the marketplace internal comment of a buyer dossier (its author, company, text and time);
// its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class InternalCommentsModel : Generated.InternalCommentsModelGenerated
    {
    }
}
