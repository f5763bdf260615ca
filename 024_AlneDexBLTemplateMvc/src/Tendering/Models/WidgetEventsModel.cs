/*
 * Supplies the concrete classes for the events widget model, its value-node wrapper, its
 * collections and its validator. Each derives from the generated abstract class of the same name
 * and adds only constructors. The model's constructor forwards its arguments unchanged.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [System.Serializable]
    public class WidgetEventsModel : Generated.WidgetEventsModelGenerated
    {
        /// <summary>
        /// A null initAction becomes Index on first read, and a null perspective reads as Default.
        /// </summary>
        public WidgetEventsModel(WidgetEventsInitActionEnum? initAction, WidgetEventsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }        
    }

    [System.Serializable]
    public class WidgetEventsModelValueNode : Generated.WidgetEventsModelValueNodeGenerated
    {
        public WidgetEventsModelValueNode() { }
        public WidgetEventsModelValueNode(WidgetEventsModel value) : base(value) { }        
    }

    [System.Serializable]
    public class WidgetEventsModelCollection : Generated.WidgetEventsModelCollectionGenerated
    {
        public WidgetEventsModelCollection()
        {
        }
    }

    [System.Serializable]
    public class WidgetEventsModelValueNodeCollectionValueNode : Generated.WidgetEventsModelValueNodeCollectionValueNodeGenerated
    {
        public WidgetEventsModelValueNodeCollectionValueNode()
        {
        }
    }

    [System.Serializable]
    public class WidgetEventsModelValidator : Generated.WidgetEventsModelValidatorGenerated
    {
        /// <summary>
        /// No overrides are added, so validation stays the generated always-true result.
        /// </summary>
        public WidgetEventsModelValidator()
        {
        }        
    }
}
