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

        // The same, for the callers that name the element btnSearchButtonId (the ad zone bulk action's); the optional formOfTheCall,
        // which no call passes, keeps it apart from the form above (C# can't overload on names alone).
        public MVCViewElementFormEnterKeyPressedTrigger(string btnSearchButtonId, int formOfTheCall = 0)
            : this(btnSearchButtonId)
        {
        }

        public string ElementId { get; }

        public override string GetScript(MVCViewElement element)
        {
            return "if(event.keyCode==13){document.getElementById('" + HttpUtility.JavaScriptStringEncode(ElementId) + "').click(); return false;}";
        }
    }
}
