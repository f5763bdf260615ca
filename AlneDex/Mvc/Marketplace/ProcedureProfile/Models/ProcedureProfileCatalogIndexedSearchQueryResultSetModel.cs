// Stand-in for the product's own code: a procedure profile catalog found by the indexed search (part 024's screens list them).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

    [Serializable]
    public class ProcedureProfileCatalogIndexedSearchQueryResultSetModel : ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated
    {
    }
}
