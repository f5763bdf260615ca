// Stand-in for the maker's framework: the arguments of a rule deciding an element's state (enabled ...): the element it is asked
// for, the controller and context it runs in, and the rule's result (none until a rule gives it).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public class RuleValidationArgs
    {
        public RuleValidationArgs()
        {
        }

        public RuleValidationArgs(MVCViewElementNodeIdentifier elementId)
        {
            ElementId = elementId;
        }

        public MVCViewElementNodeIdentifier ElementId { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase Controller { get; set; }

        public string ContextId { get; set; }

        public bool? Result { get; set; }
    }
}
