// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Entities.Events.Criteria, which the first commit imports; none of its types is called yet.
namespace AlneDex.CommonBusiness.Entities.Events.Criteria
{
    internal static class NamespaceDoc
    {
    }
}
