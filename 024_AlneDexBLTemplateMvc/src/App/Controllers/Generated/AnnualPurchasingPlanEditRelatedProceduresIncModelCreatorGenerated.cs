/*
 * Builds and binds the model of an AcquisitionRelatedProceduresController include for one search
 * result item on the annual purchasing plan edit page. The constructor stores the parent model,
 * the item and its index. LoadModel creates the included controller and attaches it to the parent
 * controller's context. It then uses a per-index list of string keys held on the parent model to
 * reuse or create the child model. Finally it copies values from the item and parent into the
 * child model and runs the child controller's bind and element-initialization hooks in a fixed
 * order.
 */
using System.Linq;
using AlneDex.BLTemplate.Mvc.App.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
   
    public class AnnualPurchasingPlanEditRelatedProceduresIncModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<

            AlneDex.BLTemplate.Mvc.App.Controllers.AcquisitionRelatedProceduresController,            AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel,            AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
         public AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel ParentModel { get; set; }
		   public AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode Item { get; set; }
        /// <summary>
        /// Position of this item's key in the parent's RelatedProceduresIncModelKey list, so each
        /// repeated include keeps its own child model.
        /// </summary>
        public int ItemIndex { get; set; }

        public AnnualPurchasingPlanEditRelatedProceduresIncModelCreatorGenerated(       AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel parentModel,AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchQueryResultSetModelValueNode item,int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;
        }


        /// <summary>
        /// The included controller is wired to the parent controller before the key lookup, because
        /// the key is assigned to that controller's ModelKey.
        /// </summary>
        public virtual void LoadModel(        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<            AlneDex.BLTemplate.Mvc.App.Controllers.AcquisitionRelatedProceduresController,            AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel,            AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> includeElement)
        {
            includeElement.IncludedController = new AcquisitionRelatedProceduresController();
            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(includeElement.IncludedController)).IsIncludedController = true;
            ((System.Web.Mvc.ControllerBase)(includeElement.IncludedController)).ControllerContext = ((System.Web.Mvc.ControllerBase)(((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(includeElement)).Controller)).ControllerContext;
			((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(includeElement.IncludedController)).ParentController = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(includeElement)).Controller;


 // Creates the key list on first use so the index lookups below have a list to read.
 if (!ParentModel.RelatedProceduresIncModelKey.HasValue) { ParentModel.RelatedProceduresIncModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>(); }
            // ElementAtOrDefault gives null when ItemIndex is past the end, so this branch adds
            // the missing slot instead of indexing out of range.
            if (ParentModel.RelatedProceduresIncModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
            {
              // Pads with empty keys up to ItemIndex, e.g. count 2 and ItemIndex 4 inserts empty
              // nodes at 2 and 3, leaving count 4 before the insert below.
              if (ItemIndex > ParentModel.RelatedProceduresIncModelKey.Value.ChildNodesCount)
                {
                    var last = ParentModel.RelatedProceduresIncModelKey.Value.ChildNodesCount;
                    while (ItemIndex > ParentModel.RelatedProceduresIncModelKey.Value.ChildNodesCount)
                    {
                        ParentModel.RelatedProceduresIncModelKey.Value.InsertChildNode(last, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
                        last++;
                    }
                }
                 // After any padding the count equals ItemIndex, so this insert places the new
                 // empty key exactly at ItemIndex.
                 ParentModel.RelatedProceduresIncModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
               
            }
            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase)(includeElement.IncludedController)).ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.RelatedProceduresIncModelKey.Value[ItemIndex].Value);
            // A null model means none was found for the key, so a new one is built here.
            if (includeElement.IncludedController.Model == null)
            {
				// Both flags are set before View() so that this call only creates the model, while
				// elements are initialized further down.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(includeElement.IncludedController)).AvoidInitializingElements  = true;
				includeElement.IncludedController.View();
				// Override hook, run after View() creates the model but before it is attached to
				// the parent.
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// Gives the child's view elements the include element's ClientId as prefix,
				// keeping client ids of repeated includes apart.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(includeElement)).ClientId;
                // Writes the new model's key back into this index's slot, so later calls for the
                // same index take the lookup path instead of creating another model.
                ParentModel.RelatedProceduresIncModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(includeElement.IncludedController.Model)).IsEnabled = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(ParentModel)).IsEnabled;

			// Pushes the item's unique identifier and the parent's plan data into the child model
			// on every call, not only when the model is new.
			includeElement.IncludedController.Model.AquisitionUniqueIdentifier.SetAttributeValue(this.Item.Value.UniqueIdentifier.Value, true, false);
 includeElement.IncludedController.Model.CurrentAquisitionRelatedProcedures.SetAttributeValue(this.ParentModel.ListRelatedProcedures.Value, true, false);

 includeElement.IncludedController.Model.CurrentAnnualPurchasingPlanId.SetAttributeValue(this.ParentModel.CurrentAnnualPurchasingPlan.Value.Id.Value, true, false);

 includeElement.IncludedController.Model.LatestAPP.SetAttributeValue(this.ParentModel.LatestAPP.Value, true, false);

 includeElement.IncludedController.Model.AppBaseState.SetAttributeValue(this.ParentModel.CurrentAnnualPurchasingPlan.Value.BaseState.Value, true, false);


 // Runs the child's after-bind hook and then the before-init, init and after-init element steps,
 // after all attributes above are set.
 includeElement.IncludedController.OnAfterModelBinds();
            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(includeElement.IncludedController)).OnBeforeInitializeElements();

            includeElement.IncludedController.InitializeRenderElementElement();
            ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(includeElement.IncludedController)).OnAfterInitializeElements();
        }

 
	   /// <summary>
	   /// Empty by default and called only for a newly created child model; override to set extra
	   /// fields before it joins the parent.
	   /// </summary>
	   protected virtual void InitIncludeModel(
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<            AlneDex.BLTemplate.Mvc.App.Controllers.AcquisitionRelatedProceduresController,            AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedProceduresModel,            AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> includeElement)
        { 
		   
        }
    }


}
