// Stand-in for the maker's framework: the actions whose success message a screen builds (its number chooses the wording).
namespace Fenlalio.CommonLibrary.Messages
{
    public enum MVCModelMessageForActionEnum
    {
        MarkAsSuccess,
        Revision
    }
}
