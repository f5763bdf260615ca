// Stand-in for the product's marketplace entities: a line of a data sheet, linked to its parent and next sibling.
namespace AlneDex.Entities.Marketplace.DataSheet
{
    public interface IDataLine : IDataLineContainer, IDataSheetIdentifiedObject
    {
        string SiblingLine { get; set; }

        string ParentLine { get; set; }
    }
}
