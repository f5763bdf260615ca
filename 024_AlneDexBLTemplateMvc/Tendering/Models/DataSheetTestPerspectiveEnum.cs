// Stand-in for the product's own generated code (not in the first commit): the perspectives of the DataSheetTest screen, as its
// generated controller names them (Default, then Edit and View, the perspectives its two actions open in).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum DataSheetTestPerspectiveEnum
    {
        Default,
        Edit,
        View
    }
}
