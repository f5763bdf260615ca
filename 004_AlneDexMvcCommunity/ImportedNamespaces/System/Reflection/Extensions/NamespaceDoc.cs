// The namespace System.Reflection.Extensions, which part 004's Companies models import and no assembly of the .NET Framework 4.8 declares.
namespace System.Reflection.Extensions
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
