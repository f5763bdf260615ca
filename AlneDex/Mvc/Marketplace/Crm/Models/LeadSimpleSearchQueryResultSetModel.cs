// Stand-in for the product's own code: a lead found by the CRM service's simple search (part 024's opportunity dossier creation
// lists them); its members in its generated base.
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;

    [Serializable]
    public class LeadSimpleSearchQueryResultSetModel : Generated.LeadSimpleSearchQueryResultSetModelGenerated
    {
    }
}
