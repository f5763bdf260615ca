// Stand-in for the product's own generated code (not in the first commit): the group of translation resources of the
// ComparativeAnalysisManagement screen's model, which its generated controller's Methods piece names. The resource files are not
// in the first commit, so no text is known: as in the part's other resource stand-ins, the member answers its own name.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ComparativeAnalysisManagementModel
    {
        public const string ResourceGroup = nameof(ResourceGroup);
    }
}
