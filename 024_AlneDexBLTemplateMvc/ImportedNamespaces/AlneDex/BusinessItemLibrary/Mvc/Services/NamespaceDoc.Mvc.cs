// Stand-in for the product's own code: the namespace AlneDex.BusinessItemLibrary.Mvc.Services, which part 024's files import; it hides no name the part reads. (The file is named apart from AlneDex.BusinessItemLibrary.MVC.Services' marker: the build matches file paths regardless of case.)
namespace AlneDex.BusinessItemLibrary.Mvc.Services
{
    /// <summary>Makes the imported namespace exist while none of its types is used yet.</summary>
    internal static class NamespaceDoc
    {
    }
}
