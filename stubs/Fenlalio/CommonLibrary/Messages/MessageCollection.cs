// Stand-in for the maker's framework: a list of messages (a parent model's messages, as part 024's workflow select-owner dialog
// makes them when its parent has none).
namespace Fenlalio.CommonLibrary.Messages
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class MessageCollection : List<IMessage>
    {
    }
}
