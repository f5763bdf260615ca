// Stand-in for the product's marketplace entities: the container of a procedure's business item outlines.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemOutlineContainer
    {
    }
}
