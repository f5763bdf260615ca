// Stand-in for the product's own generated code (not in the first commit): the perspectives of the IdentifiersSummaryWidget
// screen, as its model names them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum IdentifiersSummaryWidgetPerspectiveEnum
    {
        Default
    }
}
