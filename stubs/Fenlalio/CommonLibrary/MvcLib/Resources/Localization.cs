// Stand-in for the maker's framework: its localized texts class, which part 027 names by an
// alias (using LocalizationResources = ...); none of its texts is read.
namespace Fenlalio.CommonLibrary.MvcLib.Resources
{
    public static class Localization
    {
    }
}
