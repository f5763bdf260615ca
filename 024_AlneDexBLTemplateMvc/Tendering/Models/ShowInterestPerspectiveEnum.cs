// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ShowInterest screen, as its
// generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ShowInterestPerspectiveEnum
    {
        Default,
        ShowInterestPerspective,
        ShowNotInterestedPerspective,
        InterestedMessagePerspective,
        NotInterestedMessagePerspective
    }
}
