// The product's own: the namespace AlneDex.CommonBusiness.FormulasLibrary.Generation, which the first commit imports (part 026) while no caller
// uses a type of it; this marker alone makes the import resolve. Add the namespace's types here as callers need them.
namespace AlneDex.CommonBusiness.FormulasLibrary.Generation
{
    internal static class NamespaceDoc
    {
    }
}
