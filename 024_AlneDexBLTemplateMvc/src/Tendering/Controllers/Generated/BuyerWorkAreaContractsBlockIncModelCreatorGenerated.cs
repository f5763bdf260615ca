/*
 * Creates or restores the model for one contracts block include within the buyer work area.
 * LoadModel spins up a child BuyerWorkAreaSpecificAreaGridsController linked to the calling
 * controller. The parent model's ContractsBlockIncModelKey list, read at ItemIndex, records which
 * child model this include owns. If the controller finds no model, it runs the ContractsBlock
 * action, registers the result as a child of the parent and saves the new key into the slot. On
 * every load it then initializes elements through the lifecycle calls in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Linq;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ReferenceData.Mvc;
    using AlneDex.Services.Marketplace.Contracts;

    public class BuyerWorkAreaContractsBlockIncModelCreatorGenerated : IMVCIncludeModelCreator<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>
    {
        public BuyerWorkAreaModel ParentModel { get; set; }

        public StepMetaDataRegionModelValueNode Item { get; set; }

        /// <summary>
        /// Zero-based position in the parent's ContractsBlockIncModelKey list used by this include.
        /// </summary>
        public int ItemIndex { get; set; }

        public BuyerWorkAreaContractsBlockIncModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;
        }

        public virtual void LoadModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
        {
            // Each call builds a new controller that reuses the caller's ControllerContext, so it
            // sees the same request, and points back to the caller as its parent controller.
            includeElement.IncludedController = new BuyerWorkAreaSpecificAreaGridsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // Makes sure the key list exists before it is indexed below.
            if (!this.ParentModel.ContractsBlockIncModelKey.HasValue)
            {
                this.ParentModel.ContractsBlockIncModelKey.Value = new NodeBase<StringValueNode>();
            }

            if (this.ParentModel.ContractsBlockIncModelKey.Value.ElementAtOrDefault(this.ItemIndex) == null)
            {
                // Fills gaps with new nodes until the list has ItemIndex entries, so the insert
                // that follows ends up at ItemIndex. For example, with an empty list and ItemIndex
                // 2, nodes go in at 0 and 1, and then slot 2 is inserted.
                if (this.ItemIndex > this.ParentModel.ContractsBlockIncModelKey.Value.ChildNodesCount)
                {
                    int count = this.ParentModel.ContractsBlockIncModelKey.Value.ChildNodesCount;
                    while (this.ItemIndex > this.ParentModel.ContractsBlockIncModelKey.Value.ChildNodesCount)
                    {
                        this.ParentModel.ContractsBlockIncModelKey.Value.InsertChildNode(count, new StringValueNode());
                        count++;
                    }
                }

                this.ParentModel.ContractsBlockIncModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
            }
               
            // Passes the slot's stored key to the controller so that a model saved by an earlier
            // load can be found.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.ContractsBlockIncModelKey.Value[this.ItemIndex].Value);
            if (includeElement.IncludedController.Model == null)
            {
                // Setting these flags before calling the action keeps it from opening an init
                // transaction or initializing elements; element setup happens in the calls after
                // this block.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Builds the child model from the parent's model key, with false as the action's
                // second argument.
                includeElement.IncludedController.ContractsBlock(this.ParentModel.ModelKey.Value, new BooleanValueWrapper(false).Value);
                // The override hook sees the new model before it is added to the parent and before
                // its key is saved.
                InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                    // Ties the child model's view element names to this include's client id.
                    includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key in the slot lets later loads hand that key to the controller
                // rather than running the action again.
                this.ParentModel.ContractsBlockIncModelKey.Value[this.ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

                // This sequence runs whether the model is new or reloaded: bind completion,
                // pre-init, the contracts info element, then post-init.
                includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeContractsInfoElement();
            includeElement.IncludedController.OnAfterInitializeElements();
         }

        /// <summary>
        /// Does nothing by default; a subclass can override it to adjust the new model before it is
        /// attached to the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
        {
        }
    }
}
