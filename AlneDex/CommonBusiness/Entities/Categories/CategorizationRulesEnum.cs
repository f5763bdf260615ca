// Stand-in for the product's own code: the rules that decide which categorizations apply (the contract's twin).
namespace AlneDex.CommonBusiness.Entities.Categories
{
    public enum CategorizationRulesEnum
    {
        All,
        Interest,
        MainCategory,
        PriceList,
    }
}
