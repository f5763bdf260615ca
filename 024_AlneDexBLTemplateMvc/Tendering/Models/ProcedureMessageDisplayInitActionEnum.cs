// Stand-in for the product's own generated code (not in the first commit): the init actions of the ProcedureMessageDisplay screen, as its
// model names them (Index, the action of the framework's message display).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ProcedureMessageDisplayInitActionEnum
    {
        Index
    }
}
