// Stand-in for the product's own code: a procedure document (a request, an inbox, a reply ...) as the procedure profile engine's
// screens hand it to their base (CurrentDocument). Its callers read no member of it yet.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    public interface IProcedureDocumentModel
    {
    }
}
