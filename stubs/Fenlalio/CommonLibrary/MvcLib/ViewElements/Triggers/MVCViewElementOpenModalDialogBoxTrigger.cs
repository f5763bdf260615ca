// Stand-in for the maker's framework: opens a dialog of the page (an MVCViewModalDialog rendered with the id ModalDialogId).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;
    using System.Web.UI;

    public class MVCViewElementOpenModalDialogBoxTrigger : MVCViewElementTrigger
    {
        public string ModalDialogId { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            return "var d=document.getElementById('" + HttpUtility.JavaScriptStringEncode(ModalDialogId ?? string.Empty) + "'); if(d){d.style.display='block';} return false;";
        }

        // Writes the trigger's script for the element (inside a script block an ajax answer adds to the page).
        public void Render(MVCViewElement element, HtmlTextWriter writer, string eventName)
        {
            writer.Write(GetScript(element).Replace(" return false;", string.Empty));
        }
    }
}
