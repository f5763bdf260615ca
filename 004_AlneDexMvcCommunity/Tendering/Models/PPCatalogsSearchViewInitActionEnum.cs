// The PPCatalogsSearchView dialog's actions that open it, which its model names and no file declares (the values the code uses).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public enum PPCatalogsSearchViewInitActionEnum
    {
        Single
    }
}
