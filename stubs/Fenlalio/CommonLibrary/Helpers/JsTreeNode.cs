// Stand-in for the maker's framework: a node of a client tree (jstree) in its compact form:
// v holds text, id, selectable, has children, style, selected, active; c the child nodes.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System.Collections.Generic;

    public class JsTreeNode
    {
        public List<string> v { get; set; }

        public List<JsTreeNode> c { get; set; }
    }
}
