// Stand-in for the product's own generated code (not in the first commit): the perspectives of the BuyerWorkAreaSpecificAreaGrids screen,
// as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum BuyerWorkAreaSpecificAreaGridsPerspectiveEnum
    {
        Default,
        BuyerWorkAreaSpecificAreaGrids,
        Perspective
    }
}
