// Stand-in for the product's marketplace entities: what a value of a price list line stands for.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum BusinessItemLineValuePropertyTypeEnum
    {
        Quantity,
        CostPrice,
        CeilingPrice,
        SalesPrice,
        BranchTotalCostPrice,
        BranchTotalCeilingPrice,
        BranchTotalSalesPrice,
        ChapterCost,
        ChapterCeiling,
        ChapterSales,
        CostPriceTotal,
        CeilingPriceTotal,
        SalesPriceTotal,
        ReplyPrice,
        ReplyPriceTotal,
        ITEMLEVEL,
        CompanyName
    }
}
