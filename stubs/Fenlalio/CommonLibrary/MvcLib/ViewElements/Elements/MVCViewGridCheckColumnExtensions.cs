// Stand-in for the maker's framework: the selection cell of a grid's row made for an item (part 024's objection reply dialog's
// attachments grid): a check box that all the rows post under one name (it carries nothing of the item).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static class MVCViewGridCheckColumnExtensions
    {
        public static MVCViewGridColumn CreateGridCheckColumn(this INode item)
        {
            var column = new MVCViewGridColumn { CssClass = "GridSelectionCell" };
            column.Elements.Add(new MVCViewCheckBox { Name = "chkCheck" });
            return column;
        }
    }
}
