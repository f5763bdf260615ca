// Stand-in for the maker's framework: the web application's agent of its pages; DefaultPageIdentifier names no other page, so an
// argument's value is read from the page of its trigger (part 024's recipients dialog of the buyer dossier work area's search arguments).
namespace Fenlalio.CommonLibrary.MvcLib.Contents
{
    public static class WebAppBaseAgent
    {
        public static readonly string DefaultPageIdentifier = null;
    }
}
