// Stand-in for the maker's framework: the names of a screen's standard perspective folders (Fenlalio.CommonLibrary.MvcLib.Names.FolderNames),
// which a screen's folder enum gives its FolderMetaData attributes. Only the names the parts use.
namespace Fenlalio.CommonLibrary.MvcLib.Names
{
    public static class FolderNames
    {
        public const string Back = "Back";
        public const string Top = "Top";
        public const string ClosePopUp = "ClosePopUp";
    }
}
