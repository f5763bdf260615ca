// Stand-in for the maker's framework: the texts of a list of string value nodes (the full company search's company codes).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System.Collections.Generic;
    using System.Linq;

    public static class StringValueNodeListExtensions
    {
        public static List<string> ToStringList(this IEnumerable<StringValueNode> nodes)
        {
            return nodes.Select(node => node.Value).ToList();
        }
    }
}
