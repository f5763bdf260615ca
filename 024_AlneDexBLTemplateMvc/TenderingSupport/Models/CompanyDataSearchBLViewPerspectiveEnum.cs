// Stand-in for the product's own generated code (not in the first commit): the perspectives of the CompanyDataSearchBLView screen, as its
// generated controller and model name them.
namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Models
{
    public enum CompanyDataSearchBLViewPerspectiveEnum
    {
        Default,
        Index
    }
}
