// Stand-in for the maker's framework: calls an action of a controller: a POST sends the form
// that holds the element, a GET goes to the action's URL; the arguments go in the query string.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Web;
    using System.Web.Mvc;

    public class MVCViewElementCallActionTrigger : MVCViewActionBaseTrigger
    {
        public MVCViewElementCallActionTrigger()
        {
        }

        // The application the action belongs to (empty: this one; part 024's plan select-owner dialog names its own area).
        public string ApplicationName { get; set; }

        // The codes of the service actions the trigger's element is configured by (as the service action configuration answers them).
        public System.Collections.Generic.List<string> ElementIds { get; set; }

        // The name of the page's own form, which has none: the action posts the form the element is in (or the page's first).
        public const string UnnamedFormName = "";

        // The action posting the form of the given name (the page's own form: UnnamedFormName).
        public MVCViewElementCallActionTrigger(string formName)
        {
        }

        // The action of the area's controller (its ajax, form blocking, verb and arguments set after).
        public MVCViewElementCallActionTrigger(string areaName, string controllerName, string actionName)
            : this(areaName, controllerName, actionName, false, false, HttpVerbs.Get)
        {
        }

        // The action of the area's controller, called through ajax or not, blocking the form or not, with the verb given (and arguments).
        public MVCViewElementCallActionTrigger(string areaName, string controllerName, string actionName, bool useAjax, bool blockForm, HttpVerbs method, MVCViewArgumentCollection arguments = null)
        {
            AreaName = areaName;
            ControllerName = controllerName;
            ActionName = actionName;
            UseAjax = useAjax;
            BlockForm = blockForm;
            Method = method;
            Arguments = arguments;
        }

        // The same, asking the confirmation message given (none when null) before the call (the custom field question
        // dialog's remove options button); its callers give no verb, content or loader options (httpMethod, contentMethod, loader).
        public MVCViewElementCallActionTrigger(string areaName, string controllerName, string actionName, bool useAjax, bool blockForm, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> confirmMessage, HttpVerbs method, object httpMethod = null, object contentMethod = null, object loader = null, MVCViewArgumentCollection arguments = null)
            : this(areaName, controllerName, actionName, useAjax, blockForm, method, arguments)
        {
            ConfirmationMessage = confirmMessage;
        }

        // The action named by its path: area, controller, action and, when given, the verb's name (the reply assessment edit's choices).
        public MVCViewElementCallActionTrigger(string[] actionPath)
            : this(actionPath[0], actionPath[1], actionPath[2], false, false,
                   actionPath.Length > 3 ? (HttpVerbs)System.Enum.Parse(typeof(HttpVerbs), actionPath[3], true) : HttpVerbs.Get)
        {
        }

        public bool UseAjax { get; set; }

        // The action called when the confirmation is refused.
        public MVCViewElementCallActionTrigger ConfirmationCancelTrigger { get; set; }

        // What kind of answer the action gives (the ad type management's folder links name it).
        public MVCActionHttpResultType HttpResultType { get; set; }

        public HttpVerbs Method { get; set; } = HttpVerbs.Post;

        // Whether the action gets the key of the screen's model (a POST sends it with the form; a GET adds it to the URL): by default
        // it does, as the generated triggers, which never set it, call actions on their screen's model.
        public bool IncludeModelKey { get; set; } = true;

        // Whether the action gets the model key given (ModelKey: the model of a screen that includes this one) instead.
        public bool IncludeSpecifiedModelKey { get; set; }

        public string ModelKey { get; set; }

        // Id of the page the action opens (for reporting).
        public string PageId { get; set; }

        // The controller of the screen that holds the element (the documents type class management's folder links set it).
        public Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase Controller { get; set; }

        /// <summary>Adds an argument of the action's URL (the list made when there is none) and answers this trigger, for a chain of them.</summary>
        public MVCViewElementCallActionTrigger WithArgument(string name, object value)
        {
            if (Arguments == null)
                Arguments = new MVCViewArgumentCollection();
            Arguments.Add(new MVCViewArgument { Name = name, Value = value });
            return this;
        }

        // The action's URL as script: fixed values are encoded here, values read in the browser
        // (IMVCViewArgumentValue) are added by the script.
        public string UrlScript()
        {
            string url = "'" + HttpUtility.JavaScriptStringEncode("/" + AreaName + "/" + ControllerName + "/" + ActionName) + "'";
            if (ActionName != null && ActionName.StartsWith(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.TriggerActionMethod))
            {
                string[] method = ActionName.Substring(Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.TriggerActionMethod.Length).Split('.');
                url = "'" + HttpUtility.JavaScriptStringEncode("/" + AreaName + "/" + method[0] + "/" + method[method.Length - 1]) + "'";
            }
            if (Arguments == null || Arguments.Count == 0)
                return url;
            return url + "+'?" + string.Join("+'&", Arguments.Select(a => HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(a.Name)) + "='+" + ArgumentScript(a))) ;
        }

        // The same, for a dialog: with the URL its screen calls its opener back by (its model's CallBackUrl) when one is given.
        protected string UrlScript(string callBackUrl)
        {
            string url = UrlScript();
            if (string.IsNullOrEmpty(callBackUrl))
                return url;
            return url + "+'" + (Arguments != null && Arguments.Count > 0 ? "&" : "?") + "CallBackUrl="
                + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(callBackUrl)) + "'";
        }

        internal static string ArgumentScript(MVCViewArgument argument)
        {
            var scripted = argument.Value as IMVCViewArgumentValue;
            if (scripted != null)
                return scripted.GetArgumentScript();
            string text = ValueOf(argument.Value);
            return "'" + HttpUtility.JavaScriptStringEncode(argument.AvoidEncode ? text : HttpUtility.UrlEncode(text)) + "'";
        }

        public override string GetScript(MVCViewElement element)
        {
            string url = UrlScript();
            string message = ValueOf(ConfirmationMessage);
            // Refused, the confirmation runs its cancel trigger when it has one.
            string refused = ConfirmationCancelTrigger != null ? "{ " + ConfirmationCancelTrigger.GetScript(element) + " }" : "return false;";
            string ask = message.Length > 0 ? "if(!confirm('" + HttpUtility.JavaScriptStringEncode(message) + "')) " + refused + " " : string.Empty;
            string modelKey = IncludeSpecifiedModelKey ? ModelKey : element?.Controller?.CurrentModelKey;
            if ((IncludeModelKey || IncludeSpecifiedModelKey) && Method == HttpVerbs.Get && !string.IsNullOrEmpty(modelKey))
                url += "+'" + (Arguments != null && Arguments.Count > 0 ? "&" : "?") + "__ModelKey=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(modelKey)) + "'";
            if (Method == HttpVerbs.Get)
                return ask + "window.location.href=" + url + "; return false;";
            return ask + "var f=this.form||document.forms[0]; f.action=" + url + "; f.submit(); return false;";
        }

        // An argument holds a text or a wrapper (a model node, a sentence) read when the script is written.
        internal static string ValueOf(object value)
        {
            if (value == null)
                return string.Empty;
            Type wrapper = value.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.Name == "IValueWrapper`1");
            if (wrapper != null)
            {
                object inner = wrapper.GetProperty("Value").GetValue(value);
                return inner == null ? string.Empty : inner.ToString();
            }
            return value.ToString();
        }
    }
}
