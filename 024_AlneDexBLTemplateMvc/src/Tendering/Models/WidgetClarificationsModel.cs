using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Instance of tree model data
    /// </summary>
    [Serializable()]
    public class WidgetClarificationsModel : Generated.WidgetClarificationsModelGenerated
    {
        /// <summary>
        /// A null start action yields SupplierView and a null perspective yields Default when read.
        /// </summary>
        public WidgetClarificationsModel(WidgetClarificationsInitActionEnum? initAction, WidgetClarificationsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Wrapper class for model items
    /// </summary>
    [Serializable()]
    public class WidgetClarificationsModelValueNode : Generated.WidgetClarificationsModelValueNodeGenerated
    {
		public WidgetClarificationsModelValueNode()
		{
		}

        /// <summary>
        /// Wraps an existing clarifications model as a single child value of another model.
        /// </summary>
        public WidgetClarificationsModelValueNode(WidgetClarificationsModel value) : base(value)
        {
        }
    }    

    /// <summary>
    /// Collection of model data
    /// </summary>
    [Serializable()]
    public class WidgetClarificationsModelCollection : Generated.WidgetClarificationsModelCollectionGenerated
    {
        /// <summary>
        /// Starts empty; items are added through the node base class.
        /// </summary>
        public WidgetClarificationsModelCollection()
        {
        }
    }

    /// <summary>
    /// Wrapper class for collection items
    /// </summary>
    [Serializable()]
    public class WidgetClarificationsModelValueNodeCollectionValueNode : Generated.WidgetClarificationsModelValueNodeCollectionValueNodeGenerated
    {
		public WidgetClarificationsModelValueNodeCollectionValueNode()
		{
		}
    }
}
