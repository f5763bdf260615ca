// Stand-in for the maker's framework: an action of a success message as the number the message builders take.
namespace Fenlalio.CommonLibrary.Messages
{
    public static class MVCModelMessageForActionEnumExtensions
    {
        public static int AsInt(this MVCModelMessageForActionEnum action)
        {
            return (int)action;
        }
    }
}
