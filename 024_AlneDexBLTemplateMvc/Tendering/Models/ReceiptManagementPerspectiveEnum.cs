// Stand-in for the product's own generated code (not in the first commit): the perspectives of the ReceiptManagement screen,
// as its generated controller and model name them (its folders LastModified and All).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public enum ReceiptManagementPerspectiveEnum
    {
        Default,
        LastModified,
        All
    }
}
