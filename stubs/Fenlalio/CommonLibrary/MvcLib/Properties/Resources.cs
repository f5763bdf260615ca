// Stand-in for the maker's framework: its MVC library's generated resources (the texts of its grid links that the generated screens
// read: the ad instance bulk action's detail and paging style links). The framework's resource files are not here, so no text is known:
// as the framework's translator stand-in shows a sentence with no translation by its code, each member answers its own resource name.
namespace Fenlalio.CommonLibrary.MvcLib.Properties
{
    public static class Resources
    {
        public static string Link_Details => nameof(Link_Details);

        public static string Link_ChangePagingStyle => nameof(Link_ChangePagingStyle);
    }
}
