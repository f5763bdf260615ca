// Stand-in for the product's own code: the perspective of a business-line screen as the screens' generated pieces cast their own
// perspective to it when they write it into an argument (part 024's buyer dossier bulk action's save search dialog): it names none of
// its own, so the perspective goes as its number, which the screen's action reads back as its own perspective.
namespace AlneDex.CommonBusiness.Mvc.Models
{
    public enum GenericPerspective
    {
    }
}
