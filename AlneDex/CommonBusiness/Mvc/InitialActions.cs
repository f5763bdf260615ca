// Stand-in for the product's own code: the init action of a business-line screen as the screens' generated pieces cast their own
// init action to it when they write it into an argument (part 024's buyer dossier bulk action's save search dialog): it names none of
// its own, so the init action goes as its number, which the screen's action reads back as its own init action.
namespace AlneDex.CommonBusiness.Mvc
{
    public enum InitialActions
    {
    }
}
