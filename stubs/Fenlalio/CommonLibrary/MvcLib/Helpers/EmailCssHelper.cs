// Stand-in for the maker's framework: puts the style sheets of an e-mail's skin into its HTML, so that the content shows as
// it will be sent (part 004's email content and template detail screens call it).
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using System.Collections.Generic;
    using System.IO;
    using System.Text;

    public static class EmailCssHelper
    {
        // The files' rules, in order, in one style element before the content; a content without files stays as it is.
        public static void ReplaceCssOnContent(IEnumerable<string> cssFiles, ref string content)
        {
            var css = new StringBuilder();
            foreach (string file in cssFiles)
                css.AppendLine(File.ReadAllText(file));
            if (css.Length > 0)
                content = "<style type=\"text/css\">" + css + "</style>" + content;
        }
    }
}
