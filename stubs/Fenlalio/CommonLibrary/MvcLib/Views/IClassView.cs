// Stand-in for the maker's framework: a view written as a class, rendered without a markup file.
namespace Fenlalio.CommonLibrary.MvcLib.Views
{
    using System.IO;
    using System.Web.Mvc;

    public interface IClassView
    {
        void RenderScreen(ViewContext viewContext, TextWriter output);
    }
}
