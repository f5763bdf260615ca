// Stand-in for the maker's framework: what an element does on a browser event, written as the
// script of the event attribute.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Collections.Generic;
    using System.Linq;

    public abstract class MVCViewElementTrigger
    {
        public abstract string GetScript(MVCViewElement element);

        // The arguments the action or script function the trigger calls gets (a sort button's first trigger is given its order so);
        // an empty list at first, which a trigger's initializer fills (the ad type bulk action's sort buttons: Arguments = { ... }).
        public MVCViewArgumentCollection Arguments { get; set; } = new MVCViewArgumentCollection();

        // The question the browser asks before the action or function is called; it is not called when it is declined.
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ConfirmationMessage { get; set; }

        // The script function the trigger calls: none but for a script call's (read on any trigger of an element, as the company
        // registration confirmation management's search elements look for one already added).
        public virtual string MethodName { get; set; }

        // Render writes the script in a script element (an ajax answer that runs it), else as it is.
        public bool WrapWithScriptTags { get; set; }

        // Writes the script of the trigger for the element straight into the answer.
        public void Render(MVCViewElement element, System.Web.UI.HtmlTextWriter writer)
        {
            string script = GetScript(element);
            // An event attribute's script ends by cancelling the click; a script element runs it as a statement list.
            if (WrapWithScriptTags && script.EndsWith("return false;"))
                script = script.Substring(0, script.Length - "return false;".Length).TrimEnd();
            writer.Write(WrapWithScriptTags ? "<script type=\"text/javascript\">" + script + "</script>" : script);
        }

        // Writes the script of a trigger that needs no element (part 024's buyer dossier work area writes its open-dialog trigger so).
        public void Render(System.IO.TextWriter writer)
        {
            string script = GetScript(null);
            if (WrapWithScriptTags && script.EndsWith("return false;"))
                script = script.Substring(0, script.Length - "return false;".Length).TrimEnd();
            writer.Write(WrapWithScriptTags ? "<script type=\"text/javascript\">" + script + "</script>" : script);
        }

        // Writes the script for the element to run at once (inside a script block an ajax answer adds to the page: the modal dialog
        // triggers, and part 024's buyer dossier second step's signing popup).
        public virtual void Render(MVCViewElement element, System.Web.UI.HtmlTextWriter writer, string eventName)
        {
            writer.Write(GetScript(element).Replace(" return false;", string.Empty));
        }

        // The scripts of the element's triggers in their order: each but the last without its closing "return false;", so that the
        // click runs them all before it is cancelled.
        public static string Script(IEnumerable<MVCViewElementTrigger> triggers, MVCViewElement element)
        {
            List<string> scripts = triggers.Where(t => t != null).Select(t => t.GetScript(element)).ToList();
            return string.Join(" ", scripts.Select((s, i) => i < scripts.Count - 1 && s.EndsWith("return false;")
                ? s.Substring(0, s.Length - "return false;".Length).TrimEnd() : s));
        }
    }
}
