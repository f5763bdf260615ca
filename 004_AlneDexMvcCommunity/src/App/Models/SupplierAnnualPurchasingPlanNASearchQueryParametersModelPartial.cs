/*
 * Gives the search parameter model its concrete, instantiable classes by deriving from the
 * generated abstract ones. The model constructor inherited from the generated base builds the
 * child nodes and sets its validator to the validator class defined here. The value node forwards
 * both constructors. The collection and value node collection add nothing and exist so that other
 * code can create these types by name.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    /// <summary>
    /// Adds no members, so all child nodes and IsDirty come from the generated base.
    /// </summary>
    [Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryParametersModel : 
		SupplierAnnualPurchasingPlanNASearchQueryParametersModelGenerated
	{

	}

    /// <summary>
    /// Needed as a concrete class because the generated value node collection names this type as
    /// its element type.
    /// </summary>
    [Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode
		: SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeGenerated

	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode() : base() { }
		/// <summary>
		/// Construct the value node with a value.
		/// </summary>
		/// <param name="value">The initial data for the node.</param>
		public SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNode(SupplierAnnualPurchasingPlanNASearchQueryParametersModel value) : base(value) { }
	}

    [Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryParametersModelCollection 
		:SupplierAnnualPurchasingPlanNASearchQueryParametersModelCollectionGenerated
	{
	}

    [Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeCollectionValueNode 
		:SupplierAnnualPurchasingPlanNASearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}

    /// <summary>
    /// Instantiated by the generated model constructor; with no override here, OnValidate accepts
    /// every parameter model.
    /// </summary>
    [Serializable]
	public class SupplierAnnualPurchasingPlanNASearchQueryParametersModelValidator 
		: SupplierAnnualPurchasingPlanNASearchQueryParametersModelValidatorGenerated
	{
	}
}
