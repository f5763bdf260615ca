namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Generated;

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModel.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryParametersModel:
        EventSubscriptionSearchQueryParametersModelGenerated
    {
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelValueNode.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryParametersModelValueNode:
        EventSubscriptionSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryParametersModelValueNode"/> class.
        /// </summary>
        public EventSubscriptionSearchQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EventSubscriptionSearchQueryParametersModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public EventSubscriptionSearchQueryParametersModelValueNode(EventSubscriptionSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelCollection.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryParametersModelCollection :
        EventSubscriptionSearchQueryParametersModelCollectionGenerated
    {
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelValueNodeCollectionValueNode.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryParametersModelValueNodeCollectionValueNode :
        EventSubscriptionSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Defines the class EventSubscriptionSearchQueryParametersModelValidator.
    /// </summary>
    [Serializable()]
    public partial class EventSubscriptionSearchQueryParametersModelValidator :
        EventSubscriptionSearchQueryParametersModelValidatorGenerated
    {
    }
}
