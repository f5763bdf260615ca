/*
 * Supplies the concrete classes for the payment-mode unique-identifier query parameters: the
 * model, its value node, two collections and the validator. Each one is an empty subclass of its
 * abstract counterpart in the Generated namespace. The generated model constructor builds the
 * validator defined here.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetPaymentModesItemsByUniqueIdentifierQueryParametersModel
        : Generated.GetPaymentModesItemsByUniqueIdentifierQueryParametersModelGenerated
    {
    }


    [System.Serializable]
    public class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode(): base()
		{}

		/// <summary>
		/// Hands the existing parameters model directly to the generated base constructor.
		/// </summary>
		public GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode(GetPaymentModesItemsByUniqueIdentifierQueryParametersModel value)
			: base(value)
		{}

        #endregion
    }


    [System.Serializable]
    public class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelCollection
        : Generated.GetPaymentModesItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    { 
    }


    [System.Serializable]
    public class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode
        : Generated.GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }


    /// <summary>
    /// Declares no extra rules, so OnValidate still returns true for every parameters model.
    /// </summary>
    [System.Serializable]
    public class GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValidator
        : Generated.GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
    }
}
