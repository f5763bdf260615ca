// Stand-in for the product's own code: a reference to a contract notice, as part 024's dossier widgets read it (its members in its
// generated base).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;

    [Serializable]
    public class ContractNoticeRefModel : Generated.ContractNoticeRefModelGenerated
    {
    }
}
