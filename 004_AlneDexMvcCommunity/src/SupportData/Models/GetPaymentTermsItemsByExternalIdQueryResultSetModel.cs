/*
 * Supplies the concrete classes for the payment-term external-id result set: the model, its value
 * node, a collection and the validator. Each one is an empty subclass of its abstract base in the
 * Generated namespace.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryResultSetModel
        : Generated.GetPaymentTermsItemsByExternalIdQueryResultSetModelGenerated
    {
    }


    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode : Generated.GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode(): base()
		{}

		/// <summary>
		/// Forwards the given result model unchanged to the generated constructor.
		/// </summary>
		public GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNode(GetPaymentTermsItemsByExternalIdQueryResultSetModel value)
			: base(value)
		{}

        #endregion
    }


    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryResultSetModelCollection
        : Generated.GetPaymentTermsItemsByExternalIdQueryResultSetModelCollectionGenerated
    { 
    }


    /// <summary>
    /// Instantiated by the generated model constructor; it inherits a check that always returns
    /// true.
    /// </summary>
    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryResultSetModelValidator
        : Generated.GetPaymentTermsItemsByExternalIdQueryResultSetModelValidatorGenerated
    {
    }
}
