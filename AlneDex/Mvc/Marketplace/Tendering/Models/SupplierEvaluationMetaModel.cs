// Stand-in for the product's own generated code: the meta model of the supplier evaluation entity, with the member its callers read
// (its key, the code the bulk action's messages are built under).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public static class SupplierEvaluationMetaModel
    {
        public const string Key = "Marketplace.Tendering.SupplierEvaluation";
    }
}
