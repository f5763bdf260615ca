/*
 * Supplies the concrete classes for the payment-term external-id query parameters: the model, its
 * value node, two collections and the validator. Each one extends its abstract counterpart in the
 * Generated namespace with no added members. The generated model constructor creates the validator
 * declared here.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryParametersModel
        : Generated.GetPaymentTermsItemsByExternalIdQueryParametersModelGenerated
    {
    }


    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode : Generated.GetPaymentTermsItemsByExternalIdQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode(): base()
		{}

		/// <summary>
		/// Passes the supplied parameters model unchanged to the generated value-node constructor.
		/// </summary>
		public GetPaymentTermsItemsByExternalIdQueryParametersModelValueNode(GetPaymentTermsItemsByExternalIdQueryParametersModel value)
			: base(value)
		{}

        #endregion
    }


    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryParametersModelCollection
        : Generated.GetPaymentTermsItemsByExternalIdQueryParametersModelCollectionGenerated
    { 
    }


    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryParametersModelValueNodeCollectionValueNode
        : Generated.GetPaymentTermsItemsByExternalIdQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }


    /// <summary>
    /// Adds no rules beyond the generated check, which accepts every model.
    /// </summary>
    [System.Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryParametersModelValidator
        : Generated.GetPaymentTermsItemsByExternalIdQueryParametersModelValidatorGenerated
    {
    }
}
