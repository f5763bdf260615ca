// Stand-in for the maker's framework: marks an action that runs the meta model's actions configured for it (its action code and name).
// The stand-in's meta model holds no configured action (as ExecuteBeforeActionMetaAction, every action is allowed), so the action runs
// as written.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Method, Inherited = true)]
    public class MetaModelActionFilterAttribute : Attribute
    {
        public MetaModelActionFilterAttribute(string actionCode, string actionName)
        {
            ActionCode = actionCode;
            ActionName = actionName;
        }

        public string ActionCode { get; }

        public string ActionName { get; }
    }
}
