/*
 * Builds a WidgetAuctionController as an included child of a BuyerWorkAreaSpecificAreaGridsModel.
 * LoadModel creates the controller, gives it the parent's controller context and parent
 * controller, and passes on any model key the parent stored earlier. Only when the child then has
 * no model does it call Index with values from the parent model, run the InitIncludeModel hook,
 * add the model to the parent's tree and write the model key back to the parent. In every case it
 * ends with the same initialization callbacks in a fixed order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// WidgetAuctionModelCreator class derived from IMVCIncludeModelCreator
	/// </summary>
	public class BuyerWorkAreaSpecificAreaGridsWidgetAuctionModelCreatorGenerated : IMVCIncludeModelCreator<WidgetAuctionController, WidgetAuctionModel, BuyerWorkAreaSpecificAreaGridsModel>
	{ 
		/// <summary>
		/// Source of the Index arguments and holder of the child's model key; LoadModel
		/// dereferences it without a null check.
		/// </summary>
		public BuyerWorkAreaSpecificAreaGridsModel ParentModel { get; set; }

		public BuyerWorkAreaSpecificAreaGridsWidgetAuctionModelCreatorGenerated(BuyerWorkAreaSpecificAreaGridsModel parentModel) 
		{
            ParentModel = parentModel;
            
		}

		public virtual void LoadModel(MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, BuyerWorkAreaSpecificAreaGridsModel> includeElement)
		{
			// check if there are persisted values in the tree model and set them to the param (if missing will use initial values)
			// initialize parameters and call controller
			includeElement.IncludedController = new WidgetAuctionController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
			// A key stored by an earlier load lets the child use that existing model, which can
			// skip the Index branch below.
			if (ParentModel.WidgetAuctionModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.WidgetAuctionModelKey.Value);
			}
			// The code after Index reads Model directly, so it relies on Index having set it.
			if (includeElement.IncludedController.Model == null)
			{
			includeElement.IncludedController.AvoidCallingInitTransaction = false;
			includeElement.IncludedController.AvoidInitializingElements = true;
			includeElement.IncludedController.Index(null,ParentModel.SelectedRequestUniqueIdentifier.Value,ParentModel.CurrentDossierUniqueIdentifier.Value,new BooleanValueWrapper(true).Value,ParentModel.CurrentStep.Value,ParentModel.IsAwarded.Value.Value,ParentModel.IsGridActionsAvailable.Value.Value,null,null,ParentModel.SelectedRequestRequestType.Value);
			InitIncludeModel(includeElement);

			// add model to tree
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// Sets the child model's prefix to this include element's ClientId.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Saving the key here makes the next LoadModel on the same parent take the key
				// path above.
				ParentModel.WidgetAuctionModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// calling controller methods, avoiding adding to the tendering view
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeWidgetAuctionsContainerElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty hook for copying parent values into the child model; it runs only for a new model,
		/// after Index and before the model joins the tree.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, BuyerWorkAreaSpecificAreaGridsModel> includeElement)
		{
			// set values from parentmodel to model props
		}
	}
}
