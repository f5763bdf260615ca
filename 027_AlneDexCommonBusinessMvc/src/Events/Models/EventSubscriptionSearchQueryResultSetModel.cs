namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Generated;

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModel.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryResultSetModel:
        EventSubscriptionSearchQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelValueNode.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryResultSetModelValueNode:
        EventSubscriptionSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryResultSetModelValueNode"/> class.
        /// </summary>
        public EventSubscriptionSearchQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public EventSubscriptionSearchQueryResultSetModelValueNode(EventSubscriptionSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelCollection.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryResultSetModelCollection :
        EventSubscriptionSearchQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelValueNodeCollectionValueNode.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryResultSetModelValueNodeCollectionValueNode :
        EventSubscriptionSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryResultSetModelValidator.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryResultSetModelValidator :
        EventSubscriptionSearchQueryResultSetModelValidatorGenerated
    {
    }
}
