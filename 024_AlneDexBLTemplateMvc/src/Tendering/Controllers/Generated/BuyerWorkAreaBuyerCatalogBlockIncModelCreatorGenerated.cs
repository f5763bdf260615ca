/*
 * Builds or reloads the model behind one buyer catalog block include inside the buyer work area.
 * LoadModel creates a child BuyerWorkAreaSpecificAreaGridsController tied to the calling
 * controller. It then uses slot ItemIndex of the parent model's BuyerCatalogBlockIncModelKey list
 * to remember which child model belongs to this include. When the controller has no model, it runs
 * the BuyerCatalogBlock action, attaches the result to the parent and stores the new key in that
 * slot. On every load it then runs the element lifecycle calls in a fixed order.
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

    public class BuyerWorkAreaBuyerCatalogBlockIncModelCreatorGenerated : IMVCIncludeModelCreator<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>
    {
        public BuyerWorkAreaModel ParentModel { get; set; }

        public StepMetaDataRegionModelValueNode Item { get; set; }

        /// <summary>
        /// Zero-based slot in the parent's BuyerCatalogBlockIncModelKey list that this include
        /// reads and writes.
        /// </summary>
        public int ItemIndex { get; set; }

        public BuyerWorkAreaBuyerCatalogBlockIncModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;
        }

        public virtual void LoadModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
        {
            // A fresh controller is made on each call, and it shares the caller's
            // ControllerContext so it sees the same request as the calling controller, which it
            // records as its parent.
            includeElement.IncludedController = new BuyerWorkAreaSpecificAreaGridsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // Creates the key list on first use, so the index checks below always run against an
            // existing list.
            if (!this.ParentModel.BuyerCatalogBlockIncModelKey.HasValue)
            {
                this.ParentModel.BuyerCatalogBlockIncModelKey.Value = new NodeBase<StringValueNode>();
            }

            if (this.ParentModel.BuyerCatalogBlockIncModelKey.Value.ElementAtOrDefault(this.ItemIndex) == null)
            {
                // Pads the list with new nodes up to ItemIndex so that the insert below lands at
                // exactly that position. For example, with one key and ItemIndex 3, nodes are
                // inserted at positions 1 and 2, and the following insert adds position 3, leaving
                // four entries.
                if (this.ItemIndex > this.ParentModel.BuyerCatalogBlockIncModelKey.Value.ChildNodesCount)
                {
                    int count = this.ParentModel.BuyerCatalogBlockIncModelKey.Value.ChildNodesCount;
                    while (this.ItemIndex > this.ParentModel.BuyerCatalogBlockIncModelKey.Value.ChildNodesCount)
                    {
                        this.ParentModel.BuyerCatalogBlockIncModelKey.Value.InsertChildNode(count, new StringValueNode());
                        count++;
                    }
                }

                this.ParentModel.BuyerCatalogBlockIncModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
            }
               
            // The key held in this slot is handed to the controller so that it can pick up a model
            // stored by an earlier load.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.BuyerCatalogBlockIncModelKey.Value[this.ItemIndex].Value);
            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before the action runs, so the action builds the model
                // without starting an init transaction or initializing elements; elements are
                // initialized by the calls after this block instead.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Builds the child model from the parent's model key, passing false as the
                // action's second argument.
                includeElement.IncludedController.BuyerCatalogBlock(this.ParentModel.ModelKey.Value, new BooleanValueWrapper(false).Value);
                // Runs the override hook while the new model exists but is not yet attached to the
                // parent or recorded in the slot.
                InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                    // Ties the child model's view element names to this include's client id.
                    includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the new model's key back into the slot lets later loads pass that key to
                // the controller rather than running the action again.
                this.ParentModel.BuyerCatalogBlockIncModelKey.Value[this.ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

                // These calls run for both new and existing models, in this order: bind
                // completion, pre-init, the catalogs info element, then post-init.
                includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeCatalogsInfoElement();
            includeElement.IncludedController.OnAfterInitializeElements();
         }

        /// <summary>
        /// Empty by default; override it in a subclass to adjust the included model before it is
        /// attached to the parent model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
        {
        }
    }
}
