// Stand-in for the maker's framework: a message of the messaging layer.
namespace Fenlalio.CommonLibrary.Common.Messaging
{
    /// <summary>Named by part 022 (a using alias); none of its members is used yet.</summary>
    public class Message
    {
    }
}
