namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Generated;

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModel.
    /// </summary>
    [Serializable()]
    public partial class FindItemByDateEventConfigurationParametersQueryResultSetModel:
        FindItemByDateEventConfigurationParametersQueryResultSetModelGenerated
    {
    }

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode.
    /// </summary>
    [Serializable()]
    public partial class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode:
        FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode"/> class.
        /// </summary>
        public FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public FindItemByDateEventConfigurationParametersQueryResultSetModelValueNode(FindItemByDateEventConfigurationParametersQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelCollection.
    /// </summary>
    [Serializable()]
    public partial class FindItemByDateEventConfigurationParametersQueryResultSetModelCollection :
        FindItemByDateEventConfigurationParametersQueryResultSetModelCollectionGenerated
    {
    }

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeCollectionValueNode.
    /// </summary>
    [Serializable()]
    public partial class FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeCollectionValueNode :
        FindItemByDateEventConfigurationParametersQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Defines the class FindItemByDateEventConfigurationParametersQueryResultSetModelValidator.
    /// </summary>
    [Serializable()]
    public partial class FindItemByDateEventConfigurationParametersQueryResultSetModelValidator :
        FindItemByDateEventConfigurationParametersQueryResultSetModelValidatorGenerated
    {
    }
}
