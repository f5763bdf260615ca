// Stand-in for the product's own generated code (not in the first commit): the init actions of the ProcedureProfileOptions screen, as its
// generated model names them.
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
{
    public enum ProcedureProfileOptionsInitActionEnum
    {
        Index
    }
}
