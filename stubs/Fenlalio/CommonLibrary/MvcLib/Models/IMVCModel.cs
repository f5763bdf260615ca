// Stand-in for the maker's framework: a model of the model tree.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public interface IMVCModel : INode
    {
    }
}
