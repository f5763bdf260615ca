// Stand-in for the maker's framework: the triggers of an element's browser event (its OnClick, OnKeyPress), run in their order.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    using System.Collections.Generic;

    public class MVCViewElementTriggerCollection : Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElementTrigger>
    {
        // Adds the trigger and answers it (so that a caller can keep it).
        public T Add<T>(T trigger) where T : MVCViewElementTrigger
        {
            base.Add(trigger);
            return trigger;
        }

        // The trigger at the index.
        public MVCViewElementTrigger GetElement(int index)
        {
            return this[index];
        }

        // Runs the action on each trigger of the type (e.g. adds an argument to the event's call action triggers).
        public void Evaluate<T>(System.Action<T> action) where T : MVCViewElementTrigger
        {
            foreach (MVCViewElementTrigger trigger in this)
                if (trigger is T)
                    action((T)trigger);
        }
    }
}
