// Stand-in for the product's own code: the state of the categories' descriptions cache, as the Categories service adapter names it.
namespace AlneDex.CommonBusiness.Entities.Categories
{
    public enum LoadCategoriesAsyncStateEnum
    {
        NONE,
        FILLING,
        LAST_SYNCH_COMPLETED,
        FULLL_SYNCH_COMPLETED,
    }
}
