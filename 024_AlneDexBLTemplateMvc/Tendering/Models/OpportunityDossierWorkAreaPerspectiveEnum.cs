// Stand-in for the product's own generated code (not in the first commit): the perspectives of the OpportunityDossierWorkArea screen,
// with the value its model is made in.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum OpportunityDossierWorkAreaPerspectiveEnum
    {
        Default,
        DefaultPerspective
    }
}
