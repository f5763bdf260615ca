// Stand-in for the maker's framework: Enter pressed in a field clicks the element of the given id.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;

    public class MVCViewElementFormEnterKeyPressedTrigger : MVCViewElementTrigger
    {
        public MVCViewElementFormEnterKeyPressedTrigger(string elementId)
        {
            ElementId = elementId;
        }

        public string ElementId { get; }

        public override string GetScript(MVCViewElement element)
        {
            return "if(event.keyCode==13){document.getElementById('" + HttpUtility.JavaScriptStringEncode(ElementId) + "').click(); return false;}";
        }
    }
}
