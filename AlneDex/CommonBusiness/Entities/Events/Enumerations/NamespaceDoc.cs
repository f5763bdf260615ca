// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Entities.Events.Enumerations, which the first commit imports; none of its types is called yet.
namespace AlneDex.CommonBusiness.Entities.Events.Enumerations
{
    internal static class NamespaceDoc
    {
    }
}
