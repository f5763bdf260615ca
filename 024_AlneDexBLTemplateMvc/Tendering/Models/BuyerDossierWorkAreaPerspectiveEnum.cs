// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerDossierWorkArea screen, with the
// values the files in the build read (the model's getter reports Default for an unset one).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerDossierWorkAreaPerspectiveEnum
    {
        Default,
        Standard
    }
}
