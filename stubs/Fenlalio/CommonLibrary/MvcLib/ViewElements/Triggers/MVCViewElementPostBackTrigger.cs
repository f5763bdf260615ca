// Stand-in for the maker's framework: posts the screen's form back to an action.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Web;
    using System.Web.Mvc;

    public class MVCViewElementPostBackTrigger : MVCViewElementCallActionTrigger
    {
        public MVCViewElementPostBackTrigger()
        {
            Method = HttpVerbs.Post;
        }

        // Posts to the action of the area's controller (part 024's award edit's cancel dialog).
        public MVCViewElementPostBackTrigger(string areaName, string controllerName, string actionName)
            : base(areaName, controllerName, actionName)
        {
            Method = HttpVerbs.Post;
        }

        // Posts even when a trigger before it found the form not valid (the pages of this stand-in check no form before posting).
        public bool BypassFormSubmitByBadTriggerValidationError { get; set; }

        // Posts to the action without the fields of the screen's form.
        public bool BypassFormSubmit { get; set; }

        // Posts without first asking whether to leave the screen's unsaved changes (the pages of this stand-in never ask).
        public bool BypassDirty { get; set; }

        // A value the action reads as the controller's PostBackArguments (the step a step link goes to ...).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> CommandArguments { get; set; }

        // The hidden field of the posted form that carries them (an action may read it from its form data).
        public const string CommandArgumentsField = "Post_Back_Arguments_Hidden";

        public override string GetScript(MVCViewElement element)
        {
            bool withArguments = CommandArguments != null && CommandArguments.HasValue;
            if (!BypassFormSubmit && !withArguments)
                return base.GetScript(element);
            string form = BypassFormSubmit ? "var f=document.createElement('form'); f.method='post'; document.body.appendChild(f);" : "var f=this.form||document.forms[0];";
            if (withArguments)
                form += " var h=document.createElement('input'); h.type='hidden'; h.name='" + CommandArgumentsField + "'; h.value='"
                    + HttpUtility.JavaScriptStringEncode(CommandArguments.Value) + "'; f.appendChild(h);";
            return form + " f.action=" + UrlScript() + "; f.submit(); return false;";
        }
    }
}
