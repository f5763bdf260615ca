// Stand-in for the maker's framework: the operation a success message tells of (numbered as ActionsTypesEnum where they meet).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MessageOperationTypes
    {
        Activated = 0,
        Added = 1,
        Updated = 2,
        Deactivated = 3
    }
}
