/*
 * Supplies the concrete, instantiable classes for the payment-mode external-id query parameters:
 * the model, its value node, two collections and the validator. Each one is an empty subclass of
 * the matching abstract base in the Generated namespace. The generated model constructor creates
 * the validator class declared here.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryParametersModel
        : Generated.GetPaymentModesItemsByExternalIdQueryParametersModelGenerated
    {
    }


    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryParametersModelValueNode : Generated.GetPaymentModesItemsByExternalIdQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public GetPaymentModesItemsByExternalIdQueryParametersModelValueNode(): base()
		{}

		/// <summary>
		/// Forwards the wrapped model to the generated base constructor unchanged.
		/// </summary>
		public GetPaymentModesItemsByExternalIdQueryParametersModelValueNode(GetPaymentModesItemsByExternalIdQueryParametersModel value)
			: base(value)
		{}

        #endregion
    }


    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryParametersModelCollection
        : Generated.GetPaymentModesItemsByExternalIdQueryParametersModelCollectionGenerated
    { 
    }


    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryParametersModelValueNodeCollectionValueNode
        : Generated.GetPaymentModesItemsByExternalIdQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }


    /// <summary>
    /// Adds no rules, so validation still returns true for every model.
    /// </summary>
    [System.Serializable]
    public class GetPaymentModesItemsByExternalIdQueryParametersModelValidator
        : Generated.GetPaymentModesItemsByExternalIdQueryParametersModelValidatorGenerated
    {
    }
}
