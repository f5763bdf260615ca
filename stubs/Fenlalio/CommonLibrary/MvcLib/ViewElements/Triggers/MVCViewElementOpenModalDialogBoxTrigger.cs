// Stand-in for the maker's framework: opens a dialog of the page (an MVCViewModalDialog rendered with the id ModalDialogId).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewElementOpenModalDialogBoxTrigger : MVCViewElementTrigger
    {
        public string ModalDialogId { get; set; }

        // A style of its own for the dialog when it opens (CustomStyle: its properties as a script object's members, e.g.
        // "'left':'15%'"), set on the dialog's element.
        public bool DefineCustomStyle { get; set; }

        public string CustomStyle { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            string style = DefineCustomStyle && !string.IsNullOrEmpty(CustomStyle) ? "var s={" + CustomStyle + "}; for(var k in s){d.style[k]=s[k];} " : string.Empty;
            return "var d=document.getElementById('" + HttpUtility.JavaScriptStringEncode(ModalDialogId ?? string.Empty) + "'); if(d){" + style + "d.style.display='block';} return false;";
        }
    }
}
