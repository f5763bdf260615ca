// Stand-in for the maker's framework: a node's validation messages, as a new empty collection replaces them.
namespace Fenlalio.CommonLibrary.Messages
{
    using System.Collections.Generic;

    public class MessageCollection : List<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationMessage>
    {
    }
}
