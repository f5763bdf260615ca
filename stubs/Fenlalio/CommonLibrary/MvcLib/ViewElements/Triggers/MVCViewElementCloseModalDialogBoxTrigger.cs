// Stand-in for the maker's framework: closes a dialog of the page (an MVCViewModalDialog rendered with the id ModalDialogId).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;
    using System.Web.UI;

    public class MVCViewElementCloseModalDialogBoxTrigger : MVCViewElementTrigger
    {
        public string ModalDialogId { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            return "var d=document.getElementById('" + HttpUtility.JavaScriptStringEncode(ModalDialogId ?? string.Empty) + "'); if(d){d.style.display='none';} return false;";
        }

        // Writes the trigger's script for the element (inside a script block when WrapWithScriptTags, as an ajax answer adds it).
        public override void Render(MVCViewElement element, HtmlTextWriter writer, string eventName)
        {
            Render(element, writer);
        }
    }
}
