// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Entities.Events.Generated, which the first commit imports; none of its types is called yet.
namespace AlneDex.CommonBusiness.Entities.Events.Generated
{
    internal static class NamespaceDoc
    {
    }
}
