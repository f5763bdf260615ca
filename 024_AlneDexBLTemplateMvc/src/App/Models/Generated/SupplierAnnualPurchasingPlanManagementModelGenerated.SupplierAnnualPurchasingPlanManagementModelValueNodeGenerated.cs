/*
 * Provides the abstract bases for tree nodes built around a
 * SupplierAnnualPurchasingPlanManagementModel. There are three: a value node that holds one model
 * instance, a node collection built on NodeBase, and a collection of those value nodes. The
 * concrete classes derive from these and add nothing, so behaviour shared by the node types is
 * defined by these bases and the library classes they extend.
 */
using System;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.Common.PrintExtension;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Converters.ValueNodeConverters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.DTOs;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ValueFormatters;
using AlneDex.BLTemplate.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaViews;
using Fenlalio.CommonLibrary.MvcLib.Definitions.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.Translator.WCF.AzureTranslation.Proxy;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
	#region SupplierAnnualPurchasingPlanManagementModel
		/// <summary>
		/// SerializableAttribute is not inherited, so every concrete subclass has to carry its own
		/// [Serializable] for the node to be serializable as a whole.
		/// </summary>
		[Serializable]
	public abstract class SupplierAnnualPurchasingPlanManagementModelValueNodeGenerated: MVCModelValueNodeBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Creates the node without a model, so the wrapped value is whatever the base class starts
		/// with.
		/// </summary>
		public SupplierAnnualPurchasingPlanManagementModelValueNodeGenerated()
		{
		}

		/// <summary>
		/// Hands the model straight to the base, so the node wraps that exact instance from the
		/// start.
		/// </summary>
		public SupplierAnnualPurchasingPlanManagementModelValueNodeGenerated(SupplierAnnualPurchasingPlanManagementModel value): base(value)
		{
		}
	}



	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanManagementModelCollectionGenerated: NodeBase<SupplierAnnualPurchasingPlanManagementModel>
	{
		protected SupplierAnnualPurchasingPlanManagementModelCollectionGenerated()
		{
		}
	}



	/// <summary>
	/// Typed by both the element node and the model it wraps, so items added to the collection are
	/// value nodes of this model only.
	/// </summary>
	[Serializable]
	public abstract class SupplierAnnualPurchasingPlanManagementModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<SupplierAnnualPurchasingPlanManagementModelValueNode, SupplierAnnualPurchasingPlanManagementModel >
	{
		protected SupplierAnnualPurchasingPlanManagementModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}

	#endregion SupplierAnnualPurchasingPlanManagementModel
}
