// Stand-in for the product's own code: the namespace AlneDex.CommonBusiness.Services.Contracts.PreQualify, which the first commit imports; none of its types is called yet.
namespace AlneDex.CommonBusiness.Services.Contracts.PreQualify
{
    internal static class NamespaceDoc
    {
    }
}
