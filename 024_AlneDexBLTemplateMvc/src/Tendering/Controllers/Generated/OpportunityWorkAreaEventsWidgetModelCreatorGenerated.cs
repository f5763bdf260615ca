using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.References.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	/// <summary>
	/// Creates and wires the events widget controller for one slot of the work area, keeping that
	/// slot's model key in the parent model so the same widget model is found again on later
	/// requests.
	/// </summary>
	public class OpportunityWorkAreaEventsWidgetModelCreatorGenerated: IMVCIncludeModelCreator<WidgetEventsController, WidgetEventsModel, OpportunityWorkAreaModel> {
	

		
		/// <summary>
		/// 	Gets or sets the ParentModel property value.

		/// 	<para>

		/// 		<b>Getter:</b>

		/// 		Returns the property value.

		/// 	</para>

		/// 	<para>

		/// 		<b>Setter:</b>

		/// 		Sets the property value.

		/// 	</para>

		/// </summary>

		public OpportunityWorkAreaModel ParentModel{ get; set; }

		/// <summary>
		/// 	Gets or sets the Item property value.

		/// 	<para>

		/// 		<b>Getter:</b>

		/// 		Returns the property value.

		/// 	</para>

		/// 	<para>

		/// 		<b>Setter:</b>

		/// 		Sets the property value.

		/// 	</para>

		/// </summary>

		public StepMetaDataRegionModelValueNode Item{ get; set; }

		/// <summary>
		/// 	Gets or sets the ItemIndex property value.

		/// 	<para>

		/// 		<b>Getter:</b>

		/// 		Returns the property value.

		/// 	</para>

		/// 	<para>

		/// 		<b>Setter:</b>

		/// 		Sets the property value.

		/// 	</para>

		/// </summary>

		public int ItemIndex{ get; set; }
		
		/// <summary>
		/// 	Constructor.

		/// 	<para/>

		/// 	Initializes the OpportunityWorkAreaEventsWidgetModelCreatorGenerated with the provided parameters.

		/// </summary>

		

		public OpportunityWorkAreaEventsWidgetModelCreatorGenerated(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex){
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
			
		}

		
		
		/// <summary>
		/// 	Loads a configured view element of type <b>AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetEventsController</b>.

		/// </summary>

		public virtual void LoadModel(MVCViewInclude<WidgetEventsController, WidgetEventsModel, OpportunityWorkAreaModel> includeElement){
			 // A new controller is made on every call; it shares the page's controller context and
			 // records the page controller as its parent.
			 includeElement.IncludedController = new WidgetEventsController();
			 ((MVCControllerBase)includeElement.IncludedController).IsIncludedController = true;
			((System.Web.Mvc.ControllerBase)includeElement.IncludedController).ControllerContext = ((MVCViewElement)includeElement).Controller.ControllerContext;
			((MVCControllerBase)includeElement.IncludedController).ParentController = ((MVCViewElement)includeElement).Controller;
			if(!ParentModel.EventsWidgetModelKey.HasValue){
				ParentModel.EventsWidgetModelKey.Value = new NodeBase<StringValueNode>();
			}
			
			// Pads the key list so that ItemIndex exists. Example: with 1 key and ItemIndex 3, the
			// loop appends empty keys at 1 and 2, then an empty key is inserted at 3.
			if(ParentModel.EventsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null){
				if(ItemIndex > ParentModel.EventsWidgetModelKey.Value.ChildNodesCount){
					var count = ParentModel.EventsWidgetModelKey.Value.ChildNodesCount;
					while(ItemIndex > ParentModel.EventsWidgetModelKey.Value.ChildNodesCount){
						ParentModel.EventsWidgetModelKey.Value.InsertChildNode(count, new StringValueNode());
						count++;
					}
				}
				ParentModel.EventsWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			}
			// An empty key means no stored model yet, so Model is expected to be null and a new
			// one is built below.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.EventsWidgetModelKey.Value[ItemIndex].Value);
			if(includeElement.IncludedController.Model == null){
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
			((MVCControllerBase)includeElement.IncludedController).AvoidInitializingElements = true;
				// Index is called only when no model exists for this key; its arguments must
				// follow the controller's order: procedure, dossier, a false flag, then the
				// contract notice request.
				includeElement.IncludedController.Index(((ProcedureProfileInstanceModelGenerated)ParentModel.CurrentPPI.Value).UniqueIdentifier, ((OpportunityDossierModelGenerated)ParentModel.CurrentDossier.Value).UniqueIdentifier, new BooleanValueWrapper(false).Value, ((ContractNoticeRefModelGenerated)ParentModel.CurrentContractNotice.Value).RequestUniqueIdentifier);
				//Need a virtual method for using in descendants
				InitIncludeModel(includeElement);

				// The child model is added before its prefix and key are read back, so the parent
				// holds it when the key is stored.
				ParentModel.AddChildModel(includeElement.IncludedController.Model);

				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the new model's key in this slot lets the next load find the existing
				// model instead of calling Index again.
				ParentModel.EventsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

			// These hooks run on every load, whether the model was just created or found by key.
			includeElement.IncludedController.OnAfterModelBinds();
			
			((MVCControllerBase)includeElement.IncludedController).OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeWidgetEventsContainerElement();
			((MVCControllerBase)includeElement.IncludedController).OnAfterInitializeElements();
		}

		/// <summary>
		/// 	Configures any includeElement properties, that are not supposed to be configured via the KErP's FreeMarker Template.

		/// </summary>

		protected virtual void InitIncludeModel(MVCViewInclude<WidgetEventsController, WidgetEventsModel, OpportunityWorkAreaModel> includeElement){

		}
	}
}
