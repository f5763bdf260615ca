// Stand-in for the product's own generated code (not in the first commit): the model creator of the related notices include of a
// row of the supplier's plan edit's acquisitions grid, as the buyer's plan edit's related procedures include has its own: the
// include keeps one notices model a row (its key in the plan edit's model) and is given the row's acquisition, the plan's notices
// and the plan's id.
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using System.Linq;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.Mvc.Community.App.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Each include in a row of the acquisitions grid gets its own creator. Each LoadModel call
    /// gives the include a new AcquisitionRelatedNoticesController, sharing the page controller's
    /// context and set as its child.
    /// </summary>
    public class AnnualPurchasingPlanEditSupplierRelatedNoticesIncModelCreator
        : IMVCIncludeModelCreator<AcquisitionRelatedNoticesController, AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedNoticesModel, AnnualPurchasingPlanEditSupplierModel>
    {
        private readonly AnnualPurchasingPlanEditSupplierModel parentModel;
        private readonly AcquisitionsSupplierSearchQueryResultSetModelValueNode item;
        /// <summary>
        /// This is the row's position in the parent model's list of include model keys; it picks
        /// the key slot that the row reads and writes.
        /// </summary>
        private readonly int itemIndex;

        public AnnualPurchasingPlanEditSupplierRelatedNoticesIncModelCreator(AnnualPurchasingPlanEditSupplierModel parentModel, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int itemIndex)
        {
            this.parentModel = parentModel;
            this.item = item;
            this.itemIndex = itemIndex;
        }

        public void LoadModel(MVCViewInclude<AcquisitionRelatedNoticesController, AlneDex.BLTemplate.Mvc.App.Models.AcquisitionRelatedNoticesModel, AnnualPurchasingPlanEditSupplierModel> includeElement)
        {
            var controller = new AcquisitionRelatedNoticesController();
            includeElement.IncludedController = controller;
            controller.IsIncludedController = true;
            controller.ControllerContext = ((System.Web.Mvc.ControllerBase)((MVCViewElement)includeElement).Controller).ControllerContext;
            controller.ParentController = ((MVCViewElement)includeElement).Controller;

            if (!parentModel.RelatedNoticesIncModelKey.HasValue)
                parentModel.RelatedNoticesIncModelKey.Value = new NodeBase<StringValueNode>();
            // This pads the key list with empty nodes until the row's slot exists. For example,
            // with two keys and itemIndex 4, three nodes are added for slots 2, 3 and 4.
            while (parentModel.RelatedNoticesIncModelKey.Value.ChildNodesCount <= itemIndex)
                parentModel.RelatedNoticesIncModelKey.Value.AddChildNode(new StringValueNode());
            // The key is read from the row's slot. When no model is found under it, the branch
            // below makes one and writes its key back to the same slot, so the next load reuses
            // it.
            controller.ModelKey = new StringValueWrapper(parentModel.RelatedNoticesIncModelKey.Value.ElementAt(itemIndex).Value);
            if (controller.Model == null)
            {
                // The model is made by View without the init transaction or element building, then
                // added as a child of the parent model.
                controller.AvoidCallingInitTransaction = true;
                controller.AvoidInitializingElements = true;
                controller.View();
                parentModel.AddChildModel(controller.Model);
                // The prefix is the include's client id, so elements in different rows get
                // distinct ids.
                controller.Model.ViewElementsPrefix.Value = ((MVCViewElement)includeElement).ClientId;
                parentModel.RelatedNoticesIncModelKey.Value.ElementAt(itemIndex).Value = controller.Model.ModelKey.Value;
            }
            // These three values are set on every load, not only when the model is new. A reused
            // model therefore gets the row's acquisition, the plan's notices and the plan's id
            // each time.
            controller.Model.AquisitionUniqueIdentifier.SetAttributeValue(item.Value.UniqueIdentifier.Value, true, false);
            controller.Model.CurrentAquisitionRelatedNotices.SetAttributeValue(parentModel.ListRelatedNotices.Value, true, false);
            controller.Model.CurrentAnnualPurchasingPlanId.SetAttributeValue(parentModel.CurrentAnnualPurchasingPlan.Value.Id.Value, true, false);

            // The included controller's steps run in this order: the after-bind hook, the
            // before-init hook, building the render element, then the after-init hook.
            controller.OnAfterModelBinds();
            controller.OnBeforeInitializeElements();
            controller.InitializeRenderElementElement();
            controller.OnAfterInitializeElements();
        }
    }
}
