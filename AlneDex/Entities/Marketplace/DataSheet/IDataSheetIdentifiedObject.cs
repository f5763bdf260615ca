// Stand-in for the product's marketplace entities: an object of a data sheet known by its identifier.
namespace AlneDex.Entities.Marketplace.DataSheet
{
    public interface IDataSheetIdentifiedObject
    {
        string Identifier { get; set; }
    }
}
