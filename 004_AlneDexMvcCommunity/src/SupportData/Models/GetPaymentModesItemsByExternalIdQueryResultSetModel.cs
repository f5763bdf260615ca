/*
 * Supplies the concrete classes for the payment-mode external-id result set: the model, its value
 * node, two collections and the validator. Each one derives from the abstract base of the same
 * name in the Generated namespace and adds no members. The generated constructor instantiates this
 * validator.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryResultSetModel
        : Generated.GetPaymentModesItemsByExternalIdQueryResultSetModelGenerated
    {
    }


    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode : Generated.GetPaymentModesItemsByExternalIdQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode(): base()
		{}

		/// <summary>
		/// Passes the given result model straight through to the generated value-node constructor.
		/// </summary>
		public GetPaymentModesItemsByExternalIdQueryResultSetModelValueNode(GetPaymentModesItemsByExternalIdQueryResultSetModel value)
			: base(value)
		{}

        #endregion
    }


    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryResultSetModelCollection
        : Generated.GetPaymentModesItemsByExternalIdQueryResultSetModelCollectionGenerated
    { 
    }


    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNode
        : Generated.GetPaymentModesItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }


    /// <summary>
    /// Inherits the generated check unchanged, so every result model passes.
    /// </summary>
    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryResultSetModelValidator
        : Generated.GetPaymentModesItemsByExternalIdQueryResultSetModelValidatorGenerated
    {
    }
}
