// Stand-in for the maker's framework: a grid row's selection from the string value node it shows (part 024's buyer dossier second step's chosen languages).
namespace Fenlalio.CommonLibrary.MvcLib.Extensions
{
    using System.Text;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public static class StringValueNodeSelectionExtensions
    {
        // The node's text made fit for an element's id (the row's check box Id and its data-selectionid, so both name the same row):
        // each character other than a letter, a digit, '-' or '_' becomes '_'.
        public static string SafeId(this StringValueNode node)
        {
            var id = new StringBuilder(node?.Value ?? string.Empty);
            for (int i = 0; i < id.Length; i++)
                if (!char.IsLetterOrDigit(id[i]) && id[i] != '-' && id[i] != '_')
                    id[i] = '_';
            return id.ToString();
        }

        // Whether the row's check box (posted under its Id, SafeId) was ticked in the form the page posted: a row ticked before the
        // grid is drawn again stays ticked.
        public static bool IsSelected(this StringValueNode node)
        {
            var posted = HttpContext.Current?.Request?.Form[node.SafeId()];
            return posted != null && posted.Split(',')[0] == "true";
        }
    }
}
