// Stand-in for the product's own code: a qualified contracting authority of a buyer catalogue (its generated base holds its members).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class QualifiedCntAuthModel : Generated.QualifiedCntAuthModelGenerated
    {
    }
}
