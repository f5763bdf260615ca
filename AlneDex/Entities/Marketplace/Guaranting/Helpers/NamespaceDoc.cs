// Stand-in for the product's marketplace entities: the namespace AlneDex.Entities.Marketplace.Guaranting.Helpers, which the first commit imports; none of its types is called yet.
namespace AlneDex.Entities.Marketplace.Guaranting.Helpers
{
    internal static class NamespaceDoc
    {
    }
}
