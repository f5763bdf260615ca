// Stand-in for the maker's framework: the address of an action that a link goes to (a GET of the action's URL with its
// arguments), as another generator version gives a link's NavigateUrlTrigger (the award bulk action's grid links). Before the
// address is written, ArgumentsChanged may change the arguments (UpdateValueOfArgByName).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System;
    using System.Linq;
    using System.Web.Mvc;

    public class MVCViewElementUrlActionTrigger : MVCViewElementCallActionTrigger
    {
        private bool argumentsChangedRun;

        public MVCViewElementUrlActionTrigger()
        {
            Method = HttpVerbs.Get;
        }

        // Runs once, before the address is first written, on this trigger.
        public Action<MVCViewElementUrlActionTrigger> ArgumentsChanged { get; set; }

        // Gives the argument of the name the value given (nothing when there is no such argument).
        public void UpdateValueOfArgByName(string name, IMVCViewArgumentValue value)
        {
            MVCViewArgument argument = Arguments?.FirstOrDefault(a => a.Name == name);
            if (argument != null)
                argument.Value = value;
        }

        private void RunArgumentsChanged()
        {
            if (argumentsChangedRun)
                return;
            argumentsChangedRun = true;
            ArgumentsChanged?.Invoke(this);
        }

        // The action's URL when every argument is known on the server (none read in the browser); otherwise null.
        public string StaticUrl()
        {
            RunArgumentsChanged();
            if (Arguments != null && Arguments.Any(a => a.Value is IMVCViewArgumentValue && !(a.Value is MVCViewLiteralArgumentValue && !((MVCViewLiteralArgumentValue)a.Value).AvoidCommas)))
                return null;
            string url = "/" + AreaName + "/" + ControllerName + "/" + ActionName;
            if (Arguments == null || Arguments.Count == 0)
                return url;
            return url + "?" + string.Join("&", Arguments.Select(a => System.Web.HttpUtility.UrlEncode(a.Name) + "=" + System.Web.HttpUtility.UrlEncode(ValueOf(a.Value is MVCViewLiteralArgumentValue ? ((MVCViewLiteralArgumentValue)a.Value).Value : a.Value))));
        }

        public override string GetScript(MVCViewElement element)
        {
            RunArgumentsChanged();
            return base.GetScript(element);
        }
    }
}
