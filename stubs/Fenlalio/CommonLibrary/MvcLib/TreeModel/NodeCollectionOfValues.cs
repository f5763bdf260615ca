// Stand-in for the maker's framework: a list of plain values kept as a node's children are (part 024's dialog relating an acquisition
// with procedures names one of strings).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class NodeCollection<T> : List<T>
    {
    }
}
