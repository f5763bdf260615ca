/*
 * Builds a receipts widget and wires it in as a child of an opportunity work area. The constructor
 * captures the parent model and an item index, and the index picks a slot in the parent's list of
 * receipts widget model keys. LoadModel creates the widget controller and links it to the calling
 * controller's context. It hands the controller the key stored in that slot, and only when the
 * controller then has no model does it build one, register it with the parent and write the new
 * key back into the slot. It then copies the enabled state and context URL from the parent and
 * runs the widget's element lifecycle hooks.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
    
    
    /// <summary>
    /// Two creators given the same ItemIndex read and write the same key slot, so they end up
    /// pointing at the same widget model key.
    /// </summary>
    public class OpportunityWorkAreaReceiptsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetReceiptsController, WidgetReceiptsModel, OpportunityWorkAreaModel> {
        private OpportunityWorkAreaModel _ParentModel;
        private StepMetaDataRegionModelValueNode _Item;
        private int _ItemIndex;
        public OpportunityWorkAreaModel ParentModel {
            get {
                return _ParentModel;
            }
            set {
                _ParentModel = value;
            }
        }
        public StepMetaDataRegionModelValueNode Item {
            get {
                return _Item;
            }
            set {
                _Item = value;
            }
        }
        public int ItemIndex {
            get {
                return _ItemIndex;
            }
            set {
                _ItemIndex = value;
            }
        }
        public OpportunityWorkAreaReceiptsWidgetModelCreatorGenerated(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) {
            this._ParentModel = parentModel;
            this._Item = item;
            this._ItemIndex = itemIndex;
        }
        public virtual void LoadModel(MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, OpportunityWorkAreaModel> includeElement) {
            includeElement.IncludedController = new WidgetReceiptsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // A missing key list is created empty so the index checks below always have a list to
            // work on.
            if ((!this.ParentModel.ReceiptsWidgetModelKey.HasValue)) {
                this.ParentModel.ReceiptsWidgetModelKey.Value = new NodeBase<StringValueNode>();
            }
            // Example with ItemIndex 3 and one stored key: the slot is empty, the loop pads
            // positions 1 and 2 with blank keys until the count reaches 3, and then position 3 is
            // inserted, leaving four entries.
            if ((this.ParentModel.ReceiptsWidgetModelKey.Value.ElementAtOrDefault(this.ItemIndex) == null)) {
                if ((this.ItemIndex > this.ParentModel.ReceiptsWidgetModelKey.Value.ChildNodesCount)) {
                    int index = this.ParentModel.ReceiptsWidgetModelKey.Value.ChildNodesCount;
                    while ((this.ItemIndex > this.ParentModel.ReceiptsWidgetModelKey.Value.ChildNodesCount)) {
                        this.ParentModel.ReceiptsWidgetModelKey.Value.InsertChildNode(index, new StringValueNode());
                        index = (index + 1);
                    }
                }
                this.ParentModel.ReceiptsWidgetModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
            }
            // On a first call the slot holds the blank key just inserted; once a model has been
            // built it holds that model's key.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.ReceiptsWidgetModelKey.Value[this.ItemIndex].Value);
            // A new model is built only if the controller is still without one after its key is
            // set; an existing model skips this whole block.
            if ((includeElement.IncludedController.Model == null)) {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Index receives the unique identifier of the parent's current PPI and false; the
                // two flags above let it run its init transaction but leave element setup to the
                // hooks at the end.
                includeElement.IncludedController.Index(this.ParentModel.CurrentPPI.Value.UniqueIdentifier, new BooleanValueWrapper(false).Value);
                InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the model's key back into the slot lets a later call find this model
                // instead of building another.
                this.ParentModel.ReceiptsWidgetModelKey.Value[this.ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // The enabled state and context URL are copied on every call, whether the model is new
            // or already existed, so the widget follows the parent's current values.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.PrevCtxUrl.SetAttributeValue(this.ParentModel.CurrentContextUrl.Value, true, false);
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetRepliesContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// An empty hook that subclasses can override to adjust a newly built model after Index and
        /// before the parent adds it.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetReceiptsController, WidgetReceiptsModel, OpportunityWorkAreaModel> includeElement) {
        }
    }
}
