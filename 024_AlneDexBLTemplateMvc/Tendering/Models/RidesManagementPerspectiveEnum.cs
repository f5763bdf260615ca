// Stand-in for the product's own generated code (not in the first commit): the perspectives of the RidesManagement
// screen, as its generated controller and model name them (its folders).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum RidesManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All
    }
}
