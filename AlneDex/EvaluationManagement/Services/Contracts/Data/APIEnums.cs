// Stand-in for the product's own contracts: the enumerations of the evaluation management API; the parts name the class in an
// alias and use none of its members yet.
namespace AlneDex.EvaluationManagement.Services.Contracts.Data
{
    public static class APIEnums
    {
    }
}
