// Stand-in for the maker's framework: the model of the message display screen (its members are in MessageDisplayModelGenerated).
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;

    [Serializable]
    public class MessageDisplayModel : Generated.MessageDisplayModelGenerated
    {
    }
}
