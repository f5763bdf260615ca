// Stand-in for the maker's framework: where the pages' static files (scripts, styles, images) are served from.
namespace Fenlalio.CommonLibrary.AOP
{
    public interface IStaticContentHelper
    {
        // The address of a static file given by its path in the application ("Scripts/x.js").
        string GetFileUrl(string path);
    }
}
