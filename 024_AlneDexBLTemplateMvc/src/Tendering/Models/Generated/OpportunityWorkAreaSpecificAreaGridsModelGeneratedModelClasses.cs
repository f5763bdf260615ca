/*
 * Declares the generated, abstract base layer for the OpportunityWorkAreaSpecificAreaGridsModel
 * tree-model types: a validator, a value node that wraps one model, a node collection of models,
 * and a collection value node of those wrappers. Each class is serializable and derives from a
 * generic MvcLib base typed on the concrete model, so the concrete subclasses in
 * OpportunityWorkAreaSpecificAreaGridsModel.cs only need to inherit from them. No state is kept
 * here, and apart from the validation hook all behaviour comes from the MvcLib bases.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Actions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using AlneDex.Mvc.Marketplace.Operations.Models;
using Fenlalio.CommonLibrary.MvcLib.DataObjects.KeyValueList;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.Translator.Services.Client;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.ValidationResult;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.DataSheetManager.Client;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.Common.UI;
using Fenlalio.CommonLibrary.EntitiesBase.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Office.Models;
using Fenlalio.CommonLibrary.MvcLib.HTTP;
using AlneDex.Mvc.Marketplace.Operations.Models;
using Fenlalio.CommonLibrary.MvcLib.DataObjects.KeyValueList;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelValidatorGenerated :
	NodeValidator<OpportunityWorkAreaSpecificAreaGridsModel>
	{
		/// <summary>
		/// Returns true for any node without reading it, so this level adds no validation rules of
		/// its own.
		/// </summary>
		protected override bool OnValidate(OpportunityWorkAreaSpecificAreaGridsModel node)
		{
			bool result = true;
			return result;
		}
	}
	
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelValueNodeGenerated :
	global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<OpportunityWorkAreaSpecificAreaGridsModel>
	{
		/// <summary>
		/// The two constructors mirror the base: one takes no model, the other passes the given
		/// model on to MVCModelValueNodeBase.
		/// </summary>
		public OpportunityWorkAreaSpecificAreaGridsModelValueNodeGenerated()
		: base()
		{
		}
		
		public OpportunityWorkAreaSpecificAreaGridsModelValueNodeGenerated(OpportunityWorkAreaSpecificAreaGridsModel value)
		: base(value)
		{
		}
	}
	
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelCollectionGenerated :
	NodeBase<OpportunityWorkAreaSpecificAreaGridsModel>
	{
	}
	
	/// <summary>
	/// Typed on both the wrapper and the model, which ties the collection's items to
	/// OpportunityWorkAreaSpecificAreaGridsModelValueNode.
	/// </summary>
	[global::System.Serializable()]
	public abstract class OpportunityWorkAreaSpecificAreaGridsModelValueNodeCollectionValueNodeGenerated :
	global::Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<OpportunityWorkAreaSpecificAreaGridsModelValueNode, OpportunityWorkAreaSpecificAreaGridsModel>
	{
	}
}
