// Stand-in for the product's own code: the model ProcedureProfileCatalogIndexedSearchQueryParametersModel (its members are in its generated base).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

    [Serializable]
    public class ProcedureProfileCatalogIndexedSearchQueryParametersModel : ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated
    {
    }
}
