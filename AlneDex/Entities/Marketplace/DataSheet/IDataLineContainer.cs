// Stand-in for the product's marketplace entities: what holds a tree of data sheet lines (a question or a line).
namespace AlneDex.Entities.Marketplace.DataSheet
{
    public interface IDataLineContainer
    {
        string FirstChildLine { get; set; }

        string LastChildLine { get; set; }

        int ChildLineCount { get; set; }
    }
}
