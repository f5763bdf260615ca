namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Placeholder for user code.
    /// </summary>
    [System.Serializable]
    public class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel : Generated.GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel class.
        /// </summary>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel()
        {
        }
    }

    /// <summary>
    /// Placeholder for user code.
    /// </summary>
    [System.Serializable]
    public class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode : Generated.GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode class.
        /// </summary>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode class.
        /// </summary>
        /// <param name="value">The value to set the underlying value of this value node to.</param>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNode(GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Placeholder for user code.
    /// </summary>
    [System.Serializable]
    public class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelCollection : Generated.GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelCollection class.
        /// </summary>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelCollection()
        {
        }
    }
    
    /// <summary>
    /// Placeholder for user code.
    /// </summary>
    [System.Serializable]
    public class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeCollectionValueNode : Generated.GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeCollectionValueNode class.
        /// </summary>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
    
    /// <summary>
    /// Placeholder for user code.
    /// </summary>
    [System.Serializable]
    public class GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValidator : Generated.GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Initializes a new instance of the GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValidator class.
        /// </summary>
        public GetContractByRequestUniqueIdentifierForEventNotificationQueryResultSetModelValidator() : base()
        {
        }
    }
}
