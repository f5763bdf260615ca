// Stand-in for the product's own code: a categorization or one of its items, as the Categories service adapter takes either.
namespace AlneDex.CommonBusiness.Entities.Categories
{
    using Fenlalio.CommonLibrary.Entities;

    public interface ICategorization
    {
        long Id { get; set; }

        EntityList<CategorizationItem> Items { get; set; }

        bool IsSelected { get; set; }
    }
}
