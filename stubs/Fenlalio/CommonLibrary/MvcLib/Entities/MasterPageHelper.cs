// Stand-in for the maker's framework: puts the master page's style sheets and scripts (the web application's Content\*.css and Scripts\*.js) into a page's head.
namespace Fenlalio.CommonLibrary.MvcLib.Entities
{
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;

    public static class MasterPageHelper
    {
        // A link to each style sheet of the application's Content folder, by name.
        public static void AppendCSS(HtmlHead head, ControllerContext context, ViewDataDictionary viewData)
        {
            Append(head, context, "Content", "*.css", "<link rel=\"stylesheet\" type=\"text/css\" href=\"{0}\"/>");
        }

        // A script element for each script of the application's Scripts folder, by name; deferred ones run once the page is read.
        public static void AppendJS(HtmlHead head, ControllerContext context, ViewDataDictionary viewData, bool deferred)
        {
            Append(head, context, "Scripts", "*.js", deferred ? "<script type=\"text/javascript\" src=\"{0}\" defer=\"defer\"></script>" : "<script type=\"text/javascript\" src=\"{0}\"></script>");
        }

        // The head keeps its markup as one literal (its text is what the caller writes out).
        private static void Append(HtmlHead head, ControllerContext context, string folder, string pattern, string format)
        {
            string path = context.HttpContext.Server.MapPath("~/" + folder);
            if (!Directory.Exists(path))
                return;
            StringBuilder markup = new StringBuilder(head.Controls.OfType<LiteralControl>().Select(literal => literal.Text).FirstOrDefault() ?? string.Empty);
            foreach (string file in Directory.GetFiles(path, pattern).OrderBy(file => file))
                markup.AppendFormat(format, VirtualPathUtility.ToAbsolute("~/" + folder + "/" + Path.GetFileName(file)));
            head.Controls.Clear();
            head.Controls.Add(new LiteralControl(markup.ToString()));
        }
    }
}
