/*
 * Declares the concrete planned-acquisition types: the model, its value node, a node collection, a
 * collection of value nodes and the validator. The generated model constructor creates that
 * validator. Each type only forwards to its base in the Generated namespace, which defines the
 * children, the dirty tracking and the defaults.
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
	#region ViewPlannedAcquisitionModel
	[Serializable]
	public class ViewPlannedAcquisitionModel : Generated.ViewPlannedAcquisitionModelGenerated
	{
		/// <summary>
		/// Null is accepted for both arguments. InitAction then reads as View, and
		/// CurrentPerspective reads as Default.
		/// </summary>
		public ViewPlannedAcquisitionModel(ViewPlannedAcquisitionInitActionEnum? initAction, ViewPlannedAcquisitionPerspectiveEnum? initPerspective): base(initAction, initPerspective)
		{
		}
	}



	[Serializable]
	public class ViewPlannedAcquisitionModelValueNode: Generated.ViewPlannedAcquisitionModelValueNodeGenerated
	{
		public ViewPlannedAcquisitionModelValueNode()
		{
		}

		/// <summary>
		/// Forwards the model to the base, so the node holds that instance.
		/// </summary>
		public ViewPlannedAcquisitionModelValueNode(ViewPlannedAcquisitionModel value): base(value)
		{
		}
	}



	[Serializable]
	public class ViewPlannedAcquisitionModelCollection: Generated.ViewPlannedAcquisitionModelCollectionGenerated
	{
		public ViewPlannedAcquisitionModelCollection()
		{
		}
	}



	[Serializable]
	public class ViewPlannedAcquisitionModelValueNodeCollectionValueNode: Generated.ViewPlannedAcquisitionModelValueNodeCollectionValueNodeGenerated
	{
		public ViewPlannedAcquisitionModelValueNodeCollectionValueNode()
		{
		}
	}

	[Serializable]
	public class ViewPlannedAcquisitionModelValidator: Generated.ViewPlannedAcquisitionModelValidatorGenerated
	{
		/// <summary>
		/// Adds no checks, so validation is the generated OnValidate, which returns true for every
		/// node.
		/// </summary>
		public ViewPlannedAcquisitionModelValidator()
		{
		}
	}
	#endregion ViewPlannedAcquisitionModel
}
