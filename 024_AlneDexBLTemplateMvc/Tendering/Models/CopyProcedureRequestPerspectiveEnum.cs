// Stand-in for the product's own generated code (not in the first commit): the perspectives of the CopyProcedureRequest screen, as its
// generated controller names them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum CopyProcedureRequestPerspectiveEnum
    {
        Value1
    }
}
