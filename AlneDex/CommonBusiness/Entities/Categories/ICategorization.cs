// Stand-in for the product's own code: a categorization or one of its items, as the Categories service
// adapter takes either (it tells them apart by their class).
namespace AlneDex.CommonBusiness.Entities.Categories
{
    public interface ICategorization
    {
    }
}
