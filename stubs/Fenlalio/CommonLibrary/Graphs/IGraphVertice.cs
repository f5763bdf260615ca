// Stand-in for the maker's framework: a vertex of a graph, known by its label.
namespace Fenlalio.CommonLibrary.Graphs
{
    public interface IGraphVertice
    {
        string Label { get; }

        IGraphVertice Clone();
    }
}
