/*
 * Builds and wires up a clarifications widget included inside an opportunity work area. LoadModel
 * creates a WidgetClarificationsController, links it to the calling controller's context, and
 * keeps one string key per item index in the parent's ClarificationsWidgetModelKey list, padding
 * the list so the index exists. When the child has no model, SupplierView builds one from the
 * parent's dossier, contract notice and PPI values, and the model is attached to the parent with
 * its key stored back. On every call, the parent's enabled state, request reference, clarification
 * flag, due date and time zone are copied into the child model before the lifecycle hooks run.
 */
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public class OpportunityWorkAreaClarificationsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel ParentModel { get; set; }
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set;}
        public int ItemIndex { get; set; }	
        public OpportunityWorkAreaClarificationsWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;		}	
	    public virtual void LoadModel(MVCViewInclude<WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
            includeElement.IncludedController = new WidgetClarificationsController();
            includeElement.IncludedController.IsIncludedController = true;			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;			if (!ParentModel.ClarificationsWidgetModelKey.HasValue)
			{
				ParentModel.ClarificationsWidgetModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}

			// A slot is only added when none exists at ItemIndex, so an index that already has a
			// key keeps it.
			if (ParentModel.ClarificationsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				// Pads with blank keys up to the index. With 2 existing keys and ItemIndex 4,
				// blanks go in at positions 2 and 3, and the insert after this block adds the slot
				// at 4, leaving 5 keys. The loop ends only because each insert raises
				// ChildNodesCount.
				if (ItemIndex > ParentModel.ClarificationsWidgetModelKey.Value.ChildNodesCount)
				{
					var currentChildCount = ParentModel.ClarificationsWidgetModelKey.Value.ChildNodesCount;
					while (ItemIndex > ParentModel.ClarificationsWidgetModelKey.Value.ChildNodesCount)
					{
						ParentModel.ClarificationsWidgetModelKey.Value.InsertChildNode(currentChildCount, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
						currentChildCount++;
					}
				}

				ParentModel.ClarificationsWidgetModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			// On first load this is a blank key; afterwards it is the key saved from the model
			// built on that first load.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ClarificationsWidgetModelKey.Value[ItemIndex].Value);
			if(includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Unlike the Index call used for announcements, SupplierView takes the unwrapped
                // PPI identifier, the contract notice's PPI and a false flag. Elements are
                // initialized explicitly at the end of LoadModel instead.
                includeElement.IncludedController.AvoidInitializingElements = true;				                includeElement.IncludedController.SupplierView(ParentModel.CurrentDossier.Value.UniqueIdentifier, ParentModel.CurrentContractNotice.Value.RequestUniqueIdentifier, ParentModel.CurrentPPI.Value.UniqueIdentifier.Value, ParentModel.CurrentContractNotice.Value.PPI, new BooleanValueWrapper(false).Value);				
				InitIncludeModel(includeElement);
				
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Saving the model's key here lets later loads pass it back to the controller.
				ParentModel.ClarificationsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

			// These copies sit outside the null check, so the child model takes the parent's
			// current values on every load, not only when it is first built.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;			includeElement.IncludedController.Model.RequestReference.SetAttributeValue(ParentModel.RequestReference.Value, true);
			includeElement.IncludedController.Model.IsCreateClarificationAvailable.SetAttributeValue(ParentModel.IsCreateClarificationAvailable.Value, true);
			includeElement.IncludedController.Model.ClarificationsDueDate.SetAttributeValue(ParentModel.ClarificationsDueDate.Value, true);
			includeElement.IncludedController.Model.TimeZoneCode.SetAttributeValue(ParentModel.TimeZoneCode.Value, true);
            // The hooks run after the parent values have been copied, so element setup sees them.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeWidgetClarificationsContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Empty hook called after SupplierView builds a new model and before it is added to the
		/// parent; it is skipped when the model already exists.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetClarificationsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetClarificationsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
		}
			
    }
}
