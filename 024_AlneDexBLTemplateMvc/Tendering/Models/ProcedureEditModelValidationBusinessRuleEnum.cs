// Stand-in for the product's own generated code (not in the first commit): the business rules of the ProcedureEdit model's validation
// that a validation context may switch off one by one, as the model's validation names them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureEditModelValidationBusinessRuleEnum
    {
        DefineLotsAtLeastOneLot
    }
}
