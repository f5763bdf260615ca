// Stand-in for the product's own code: the kind of a categorization item (its contract's twin).
namespace AlneDex.CommonBusiness.Entities.Categories
{
    public enum CategorizationItemTypeEnum
    {
        Simple,
        Complex,
    }
}
