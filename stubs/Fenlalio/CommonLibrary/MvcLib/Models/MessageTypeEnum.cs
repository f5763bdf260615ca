// Stand-in for the maker's framework: the kind of operation a success message tells of (an entity created or updated); its
// number chooses the message's wording.
namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    public enum MessageTypeEnum
    {
        Create = 1,
        Update = 2
    }
}
