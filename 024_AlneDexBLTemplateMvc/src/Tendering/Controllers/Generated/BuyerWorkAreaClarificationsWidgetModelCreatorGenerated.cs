/*
 * Builds the clarifications widget for one item index of the buyer work area page and plugs it
 * into the page as an included controller. The constructor stores the page model, item and index.
 * LoadModel gives the new controller the page controller's context, then makes sure the page's
 * list of widget model keys has a slot at ItemIndex. Only when the controller has no model does it
 * call BuyerView, the InitIncludeModel hook and AddChildModel, and write the new key back into the
 * slot. On every call it then copies page values into the widget model and runs the element
 * initialization callbacks.
 */
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class used to create the models for the clarifications widgetes. Needed because this widget has many inject parameters.
	/// </summary>
    public class BuyerWorkAreaClarificationsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetClarificationsController, WidgetClarificationsModel, BuyerWorkAreaModel>
    {
		/// <summary>
		/// The current page model
		/// </summary>
		public BuyerWorkAreaModel ParentModel { get; set; }
		/// <summary>
		/// The list of clarification types
		/// </summary>
		public StepMetaDataRegionModelValueNode Item { get; set; }

		/// <summary>
		/// The index of the clarification type
		/// </summary>
		public int ItemIndex { get; set; }
		
		/// <summary>
        /// The constructor of BuyerWorkAreaClarificationsWidgetModelCreatorGenerated
        /// </summary>
        public BuyerWorkAreaClarificationsWidgetModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            this.ParentModel = parentModel;
			this.Item = item;
			this.ItemIndex = itemIndex;
        }

        /// <summary>
        /// Method used to load the Clarification Widget instances model
        /// </summary>
        /// <param name="includeElement">The controllers in which the model will be loaded to</param>
        public virtual void LoadModel(MVCViewInclude<WidgetClarificationsController, WidgetClarificationsModel, BuyerWorkAreaModel> includeElement)
        {
			
            // A new controller is created on every call, and whether it already has a model is
            // checked only after ModelKey is assigned below.
            includeElement.IncludedController = new WidgetClarificationsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
			
			//Inject parameters
			if (!ParentModel.ClarificationsWidgetModelKey.HasValue) { 
			  // The key list is created on first use, so later steps can index into it.
			  ParentModel.ClarificationsWidgetModelKey.Value = new NodeBase<StringValueNode>();
			}
			// Pads the list so that index ItemIndex exists. For example, with 2 child nodes and
			// ItemIndex 4, the loop inserts empty nodes at 2 and 3, and the insert after the loop
			// adds index 4, leaving 5 nodes. When ItemIndex equals the count, the loop is skipped
			// and only one node is inserted.
			if(ParentModel.ClarificationsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
			  if(ItemIndex > ParentModel.ClarificationsWidgetModelKey.Value.ChildNodesCount)
			  {
				 var index = ParentModel.ClarificationsWidgetModelKey.Value.ChildNodesCount;
				 while(ItemIndex > ParentModel.ClarificationsWidgetModelKey.Value.ChildNodesCount)
				 {
					ParentModel.ClarificationsWidgetModelKey.Value.InsertChildNode(index, new StringValueNode());
					index++;
				 }
			  }
			  ParentModel.ClarificationsWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			}
			
			// On first use the slot holds a freshly created StringValueNode's value.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ClarificationsWidgetModelKey.Value[ItemIndex].Value);
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// The dossier, request and PPI identifiers come from the page model. The fourth
				// argument is always true.
				includeElement.IncludedController.BuyerView((string)ParentModel.CurrentDossier.Value.UniqueIdentifier, (string)ParentModel.SelectedRequest.Value.UniqueIdentifier, (string)ParentModel.CurrentPPI.Value.UniqueIdentifier, new BooleanValueWrapper(true).Value, ParentModel.CanCreateMessage.Value);
				// The hook runs after BuyerView has built the model and before the model is added
				// to the page.
				this.InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);

				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the model's key in the slot means a later LoadModel call for this index
				// passes that key instead of the initial value.
				ParentModel.ClarificationsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

			// These values are copied on every call, so the widget follows the page's current
			// request, due date, time zone and enabled state even when its model already existed.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			includeElement.IncludedController.Model.RequestReference.SetAttributeValue(this.ParentModel.SelectedRequest.Value.Reference.Value, true, false);
			includeElement.IncludedController.Model.ClarificationsDueDate.SetAttributeValue(this.ParentModel.SelectedRequest.Value.DueDateForReceivingClarifications.Value, true, false);
			includeElement.IncludedController.Model.TimeZoneCode.SetAttributeValue(this.ParentModel.TimeZoneCode.Value, true, false);
			// The callbacks run in the order bind, before-initialize, initialize container,
			// after-initialize.
			includeElement.IncludedController.OnAfterModelBinds();

			includeElement.IncludedController.OnBeforeInitializeElements();
			
			includeElement.IncludedController.InitializeWidgetClarificationsContainerElement();
			includeElement.IncludedController.OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Empty hook for subclasses. It is called only when a new widget model was just created.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetClarificationsController, WidgetClarificationsModel, BuyerWorkAreaModel> includeElement)
        {
			
		}
	}
}
