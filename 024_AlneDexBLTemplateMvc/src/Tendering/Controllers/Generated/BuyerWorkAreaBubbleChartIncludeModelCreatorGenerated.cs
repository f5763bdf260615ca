/*
 * Builds the bubble chart page as an include inside the buyer work area. LoadModel makes a new
 * included controller that shares the parent's controller context, and reuses the model key the
 * parent has stored. If the included controller still has no model, it runs Index and writes the
 * new model's key back to the parent. On every call it then copies the parent's enabled flag and
 * bubble chart items into the included model and runs the binding and element-initialization hooks
 * in order. InitIncludeModel is an empty hook that subclasses can override.
 */
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.ReferenceData.Mvc.MetaModels;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class BuyerWorkAreaBubbleChartIncludeModelCreatorGenerated : IMVCIncludeModelCreator<BubbleChartPageController, BubbleChartPageModel, BuyerWorkAreaModel>
	{
		public BuyerWorkAreaModel ParentModel { get; set; }

		public BuyerWorkAreaBubbleChartIncludeModelCreatorGenerated(BuyerWorkAreaModel parentModel)
		{
			ParentModel = parentModel;
		}

		/// <summary>
		/// A new controller is created on every call, so state kept on an earlier included
		/// controller is not carried over; only the model key stored on the parent links calls
		/// together.
		/// </summary>
		public virtual void LoadModel(MVCViewInclude<BubbleChartPageController, BubbleChartPageModel, BuyerWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new BubbleChartPageController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;

			// With no stored key, ModelKey is left unset, so the included controller has no model
			// to reuse and is built below.
			if(ParentModel.BubbleChartIncludeModelKey.HasValue)
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.BubbleChartIncludeModelKey.Value);
			
			if(includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				// Element building is held back during Index because the parent's items are only
				// pushed into the model further down.
				includeElement.IncludedController.AvoidInitializingElements = true;
				
				includeElement.IncludedController.Index();

				InitIncludeModel(includeElement);
				
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;	
				// Storing the key on the parent lets a later LoadModel set ModelKey and, when the
				// controller then has a model, skip the Index branch.
				ParentModel.BubbleChartIncludeModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			
			// These assignments run for new and reused models alike, so the include always
			// reflects the parent's current enabled state and chart items.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
				includeElement.IncludedController.Model.BubbleChartObject.SetAttributeValue(ParentModel.BubbleChartItems.Value, true, false);
			
			
			// Binding runs before the element hooks, and the main form is built only after the
			// model holds the parent's data.
			includeElement.IncludedController.OnAfterModelBinds();
			
			 includeElement.IncludedController.OnBeforeInitializeElements(); 
			   includeElement.IncludedController.InitializeMainFormElement();  
			  includeElement.IncludedController.OnAfterInitializeElements();
		}

		protected virtual void InitIncludeModel(MVCViewInclude<BubbleChartPageController, BubbleChartPageModel, BuyerWorkAreaModel> includeElement)
		{
		}
	}
}
