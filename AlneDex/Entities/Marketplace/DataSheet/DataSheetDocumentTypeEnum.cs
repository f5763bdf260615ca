// Stand-in for the product's marketplace entities: the document of a procedure that a data sheet line is made or read on.
namespace AlneDex.Entities.Marketplace.DataSheet
{
    public enum DataSheetDocumentTypeEnum
    {
        Request,
        Reply
    }
}
