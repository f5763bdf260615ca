/*
 * Builds and wires up an announcements widget included inside an opportunity work area. LoadModel
 * creates a WidgetAnnouncementsController and links it to the calling controller's context and to
 * that controller as parent. It keeps one string key per item index in the parent's
 * AnnouncementsWidgetModelKey list, padding the list so the index exists. When the child has no
 * model yet, Index builds one from the parent's dossier, contract notice and PPI identifiers, and
 * the model is attached to the parent with its key stored back. The element lifecycle hooks then
 * run in a fixed order on every call.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public class OpportunityWorkAreaAnnouncementsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
    {
        public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel ParentModel { get; set; }
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set;}
        public int ItemIndex { get; set; }	
        public OpportunityWorkAreaAnnouncementsWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;		}	
	    public virtual void LoadModel(MVCViewInclude<WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
            includeElement.IncludedController = new WidgetAnnouncementsController();
            includeElement.IncludedController.IsIncludedController = true;			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            // The key list is created on first use so the index lookups below always have a list
            // to work on.
            includeElement.IncludedController.ParentController = includeElement.Controller;			if (!ParentModel.AnnouncementsWidgetModelKey.HasValue)
			{
				ParentModel.AnnouncementsWidgetModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}

			if (ParentModel.AnnouncementsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				// Pads with blank keys when the index lies past the end. With 1 existing key and
				// ItemIndex 3, blanks go in at positions 1 and 2, and the insert after this block
				// adds the slot at 3, leaving 4 keys. The loop ends only because each insert
				// raises ChildNodesCount.
				if (ItemIndex > ParentModel.AnnouncementsWidgetModelKey.Value.ChildNodesCount)
				{
					var currentChildCount = ParentModel.AnnouncementsWidgetModelKey.Value.ChildNodesCount;
					while (ItemIndex > ParentModel.AnnouncementsWidgetModelKey.Value.ChildNodesCount)
					{
						ParentModel.AnnouncementsWidgetModelKey.Value.InsertChildNode(currentChildCount, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
						currentChildCount++;
					}
				}

				ParentModel.AnnouncementsWidgetModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			// On first load this is the blank key just inserted; on later loads it is the key
			// written back after the model was built.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.AnnouncementsWidgetModelKey.Value[ItemIndex].Value);
			if(includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Element initialization is switched off for this call because the initialization
                // steps are run explicitly at the end of LoadModel.
                includeElement.IncludedController.AvoidInitializingElements = true;				                includeElement.IncludedController.Index(ParentModel.CurrentDossier.Value.UniqueIdentifier, ParentModel.CurrentContractNotice.Value.RequestUniqueIdentifier, ParentModel.CurrentPPI.Value.UniqueIdentifier, ParentModel.CurrentContractNotice.Value.UniqueIdentifier);				
				InitIncludeModel(includeElement);
				
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Stores the new model's key in this index's slot so later loads hand that key to
				// the controller.
				ParentModel.AnnouncementsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

            // These four steps run whether the model was just built or already existed, and in
            // this order.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeWidgetAnnouncementsContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
		
		/// <summary>
		/// Empty hook called after Index has built a new model and before it is added to the
		/// parent; it is skipped when the model already exists.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetAnnouncementsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetAnnouncementsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel> includeElement)
        {
		}
			
    }
}
