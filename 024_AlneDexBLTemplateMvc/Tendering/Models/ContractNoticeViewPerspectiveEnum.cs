// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ContractNoticeView screen, as its
// generated controller and its dialogs' model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ContractNoticeViewPerspectiveEnum
    {
        Default
    }
}
