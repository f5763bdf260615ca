// Stand-in for the product's own generated code (not in the first commit): the init actions of the IdentifiersSummaryWidget
// screen, as its model names them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum IdentifiersSummaryWidgetInitActionEnum
    {
        View
    }
}
