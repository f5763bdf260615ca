using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Instance of tree model data
    /// </summary>
    [Serializable()]
    public class WidgetBudgetsModel : Generated.WidgetBudgetsModelGenerated
    {
        /// <summary>
        /// Both arguments may be null; the base class then falls back to its own default start
        /// action and the Default perspective when they are read.
        /// </summary>
        public WidgetBudgetsModel(WidgetBudgetsInitActionEnum? initAction, WidgetBudgetsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Wrapper class for model items
    /// </summary>
    [Serializable()]
    public class WidgetBudgetsModelValueNode : Generated.WidgetBudgetsModelValueNodeGenerated
    {
		public WidgetBudgetsModelValueNode()
		{
		}

        /// <summary>
        /// Wraps an existing model so it can sit as a single child value inside another tree model.
        /// </summary>
        public WidgetBudgetsModelValueNode(WidgetBudgetsModel value) : base(value)
        {
        }
    }    

    /// <summary>
    /// Collection of model data
    /// </summary>
    [Serializable()]
    public class WidgetBudgetsModelCollection : Generated.WidgetBudgetsModelCollectionGenerated
    {
        /// <summary>
        /// Starts empty; items are added through the node base class.
        /// </summary>
        public WidgetBudgetsModelCollection()
        {
        }
    }

    /// <summary>
    /// Wrapper class for collection items
    /// </summary>
    [Serializable()]
    public class WidgetBudgetsModelValueNodeCollectionValueNode : Generated.WidgetBudgetsModelValueNodeCollectionValueNodeGenerated
    {
		public WidgetBudgetsModelValueNodeCollectionValueNode()
		{
		}
    }
}
