// Stand-in for the maker's framework: the view helpers that write a control's markup as text (part 024's buyer dossier
// management's grid of the users chosen writes its check boxes so).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public static class ViewHelper
    {
        // A check box of the name given (none: no name), enabled or not, ticked or not, with the attributes given.
        public static string CheckBoxFor(string name, bool enabled, bool isChecked, MVCViewHtmlAttributeCollection htmlAttributes)
        {
            var html = new System.Text.StringBuilder("<input type=\"checkbox\"");
            if (!string.IsNullOrEmpty(name))
                html.Append(" name=\"").Append(HttpUtility.HtmlAttributeEncode(name)).Append('"');
            if (!enabled)
                html.Append(" disabled=\"disabled\"");
            if (isChecked)
                html.Append(" checked=\"checked\"");
            if (htmlAttributes != null)
                foreach (MVCViewHtmlAttribute attribute in htmlAttributes)
                    html.Append(' ').Append(attribute.Name).Append("=\"").Append(HttpUtility.HtmlAttributeEncode(attribute.Value ?? string.Empty)).Append('"');
            return html.Append(" />").ToString();
        }
    }
}
