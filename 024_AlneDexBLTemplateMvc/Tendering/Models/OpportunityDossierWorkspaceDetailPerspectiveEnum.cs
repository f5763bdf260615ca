// Stand-in for the product's own generated code (not in the first commit): the perspectives of the OpportunityDossierWorkspaceDetail screen, as its
// generated controller and model name them (Default while none is set).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum OpportunityDossierWorkspaceDetailPerspectiveEnum
    {
        Default,
        View
    }
}
