// Stand-in for the product's own generated code (not in the first commit): the init actions of the RidesManagement
// screen, as its generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum RidesManagementInitActionEnum
    {
        Index,
        // Its initial state (its GetHyperLink offers the link on it): its one init action under another name.
        Initial = Index
    }
}
