// The PPCatalogsSearchView dialog's perspectives, which its model names and no file declares (the values the code uses).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum PPCatalogsSearchViewPerspectiveEnum
    {
        Default,
        Single,
        Multiple
    }
}
