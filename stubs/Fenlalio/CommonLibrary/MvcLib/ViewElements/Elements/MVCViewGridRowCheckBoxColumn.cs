// Stand-in for the maker's framework: the selection cell of a grid's row as another generator version names it: it holds the row's check box, checked for a row selected (part 024's buyer dossier second step's chosen languages).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGridRowCheckBoxColumn : MVCViewGridColumn
    {
        public MVCViewGridRowCheckBoxColumn()
        {
            CssClass = "GridSelectionCell";
            Elements.Add(CheckBoxControl);
        }

        public MVCViewCheckBox CheckBoxControl { get; } = new MVCViewCheckBox();
    }
}
