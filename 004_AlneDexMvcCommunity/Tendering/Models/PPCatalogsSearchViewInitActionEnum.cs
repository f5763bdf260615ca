// The PPCatalogsSearchView dialog's actions that open it, which its model names and no file declares (the values the code uses: Single,
// and the Multiple and MultipleFiltered entries that its openers call).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum PPCatalogsSearchViewInitActionEnum
    {
        Single,
        Multiple,
        MultipleFiltered
    }
}
