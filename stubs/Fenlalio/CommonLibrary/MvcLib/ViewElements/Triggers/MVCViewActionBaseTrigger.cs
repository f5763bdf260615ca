// Stand-in for the maker's framework: the triggers that call an action with arguments (the base the generated code casts
// the call-action and post-back triggers to, to set their action and arguments).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public abstract class MVCViewActionBaseTrigger : MVCViewElementTrigger
    {
        public string AreaName { get; set; }

        public string ControllerName { get; set; }

        public string ActionName { get; set; }

        public bool BlockForm { get; set; }
    }
}
