// Stand-in for the product's own generated code (not in the first commit): the init actions of the DataSheetTest screen, as its
// generated controller names them (Edit and View, its two actions that open it).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum DataSheetTestInitActionEnum
    {
        Edit,
        View
    }
}
