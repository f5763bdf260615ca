/*
 * Declares the concrete types for the supplier annual purchasing plan management model: the model,
 * its value node, a node collection, a collection of value nodes and a validator. Each derives
 * from its counterpart in the Generated namespace and only forwards constructor arguments. Their
 * behaviour therefore comes from those bases, and type-specific code can be added here.
 */
using System;
using Fenlalio.CommonLibrary.Common.Converters.ValueNodeConverters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sitemap;
using Fenlalio.CommonLibrary.MvcLib.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Definitions.Enums;
using Fenlalio.CommonLibrary.MetaModels.MetaViews;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.App.Models.Enums;
using AlneDex.BLTemplate.Services.Contracts.DTOs;
using AlneDex.BLTemplate.MetaModel;
using AlneDex.BLTemplate.MetaModels;
namespace AlneDex.BLTemplate.Mvc.App.Models
{
	#region SupplierAnnualPurchasingPlanManagementModel
	[Serializable]
	public class SupplierAnnualPurchasingPlanManagementModel : Generated.SupplierAnnualPurchasingPlanManagementModelGenerated
	{
		/// <summary>
		/// Passes the init action and perspective unchanged, nulls included, so the base decides
		/// how a missing value is treated.
		/// </summary>
		public SupplierAnnualPurchasingPlanManagementModel(SupplierAnnualPurchasingPlanManagementInitActionEnum? initAction, SupplierAnnualPurchasingPlanManagementPerspectiveEnum? initPerspective): base(initAction, initPerspective)
		{
		}
	}



	[Serializable]
	public class SupplierAnnualPurchasingPlanManagementModelValueNode: Generated.SupplierAnnualPurchasingPlanManagementModelValueNodeGenerated
	{
		public SupplierAnnualPurchasingPlanManagementModelValueNode()
		{
		}

		/// <summary>
		/// Forwards the model to the base, so the node wraps that exact instance.
		/// </summary>
		public SupplierAnnualPurchasingPlanManagementModelValueNode(SupplierAnnualPurchasingPlanManagementModel value): base(value)
		{
		}
	}



	[Serializable]
	public class SupplierAnnualPurchasingPlanManagementModelCollection: Generated.SupplierAnnualPurchasingPlanManagementModelCollectionGenerated
	{
		public SupplierAnnualPurchasingPlanManagementModelCollection()
		{
		}
	}



	[Serializable]
	public class SupplierAnnualPurchasingPlanManagementModelValueNodeCollectionValueNode: Generated.SupplierAnnualPurchasingPlanManagementModelValueNodeCollectionValueNodeGenerated
	{
		public SupplierAnnualPurchasingPlanManagementModelValueNodeCollectionValueNode()
		{
		}
	}

	/// <summary>
	/// Parameterless, so it can be created with new wherever a validator for this model is needed.
	/// </summary>
	[Serializable]
	public class SupplierAnnualPurchasingPlanManagementModelValidator: Generated.SupplierAnnualPurchasingPlanManagementModelValidatorGenerated
	{
		public SupplierAnnualPurchasingPlanManagementModelValidator()
		{
		}
	}
	#endregion SupplierAnnualPurchasingPlanManagementModel
}
