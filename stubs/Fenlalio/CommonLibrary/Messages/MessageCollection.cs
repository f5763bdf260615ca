// Stand-in for the maker's framework: a list of messages (a parent model's messages, as part 024's workflow select-owner dialog
// makes them when its parent has none), or a node's validation messages, which a new empty collection replaces (part 004's
// registration helper).
namespace Fenlalio.CommonLibrary.Messages
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class MessageCollection : List<IMessage>
    {
        public static implicit operator List<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationMessage>(MessageCollection messages)
        {
            return new List<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationMessage>(System.Linq.Enumerable.OfType<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValidationMessage>(messages));
        }
    }
}
