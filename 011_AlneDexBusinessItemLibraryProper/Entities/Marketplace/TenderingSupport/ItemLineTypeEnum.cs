// Stand-in for the product's marketplace entities: the kinds of line of a price list.
namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public enum ItemLineTypeEnum
    {
        Normal,
        Chapter,
        TotalLine,
        ExtraLine,
        Lot,
        Reply,
        Empty,
        Root,
        Identifier,
        ItemLine = Normal,
        ChapterBlockLine = Chapter,
        GrandTotalLine = TotalLine
    }
}
