// Stand-in for the maker's framework: the states of a stored document, those the parts name.
namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public enum DocumentStateEnum
    {
        Awaiting_Delivery = 1,
    }
}
