// Stand-in for the maker's framework: a tabbed screen's model, with the tab it shows (a node of its tabs' enum), as TabButtonItem reads it.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public interface ITabbedModel<TTab> where TTab : struct
    {
        EnumValueNodeBase<TTab> TabSelected { get; }
    }
}
