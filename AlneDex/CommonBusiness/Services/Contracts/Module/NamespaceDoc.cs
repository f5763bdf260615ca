// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Services.Contracts.Module, which the first commit imports; none of its types is called yet.
namespace AlneDex.CommonBusiness.Services.Contracts.Module
{
    internal static class NamespaceDoc
    {
    }
}
