// Stand-in for the part's own generated code: the paging styles of the smarty tip management's result grid, which its generated
// controller keeps in the model's CurrentPagingStyle number and no file declares: rows from one index to another (0, the model's
// default) or numbered pages (1); the screen's change of paging style swaps them.
namespace AlneDex.Mvc.Community.Advertising.Models
{
    public enum SmartyTipManagementCurrentPagingStyleEnum
    {
        FromTo = 0,
        PageNumbers = 1,
    }
}
