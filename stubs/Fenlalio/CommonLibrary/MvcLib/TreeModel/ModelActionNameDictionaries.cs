// Stand-in for the maker's framework: the actions on a model that a success message tells of (part 024's award edit tells of its save).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public enum ModelActionNameDictionaries
    {
        Save
    }
}
