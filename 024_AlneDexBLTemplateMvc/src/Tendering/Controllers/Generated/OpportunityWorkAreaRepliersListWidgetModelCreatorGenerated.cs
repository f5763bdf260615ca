/*
 * Creates the repliers list widget for one slot of an opportunity work area. LoadModel links a new
 * widget controller to the calling controller and makes sure the parent's list of repliers list
 * model keys has an entry at ItemIndex. It then hands that key to the controller. When the
 * controller has no model, one is built from the parent's selected contract notice, attached to
 * the parent, and its key saved in the slot; the widget's element hooks then run.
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
    
    
    public class OpportunityWorkAreaRepliersListWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetRepliersListController, WidgetRepliersListModel, OpportunityWorkAreaModel> {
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
        public OpportunityWorkAreaRepliersListWidgetModelCreatorGenerated(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) {
            this._ParentModel = parentModel;
            this._Item = item;
            this._ItemIndex = itemIndex;
        }
        public virtual void LoadModel(MVCViewInclude<WidgetRepliersListController, WidgetRepliersListModel, OpportunityWorkAreaModel> includeElement) {
            includeElement.IncludedController = new WidgetRepliersListController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The key list is created empty on first use so the slot checks below can run.
            if ((!this.ParentModel.RepliersListWidgetModelKey.HasValue)) {
                this.ParentModel.RepliersListWidgetModelKey.Value = new NodeBase<StringValueNode>();
            }
            if ((this.ParentModel.RepliersListWidgetModelKey.Value.ElementAtOrDefault(this.ItemIndex) == null)) {
                // Padding example: with ItemIndex 2 and an empty list, blank keys go into
                // positions 0 and 1, then position 2 is inserted, giving three entries.
                if ((this.ItemIndex > this.ParentModel.RepliersListWidgetModelKey.Value.ChildNodesCount)) {
                    int index = this.ParentModel.RepliersListWidgetModelKey.Value.ChildNodesCount;
                    while ((this.ItemIndex > this.ParentModel.RepliersListWidgetModelKey.Value.ChildNodesCount)) {
                        this.ParentModel.RepliersListWidgetModelKey.Value.InsertChildNode(index, new StringValueNode());
                        index = (index + 1);
                    }
                }
                this.ParentModel.RepliersListWidgetModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
            }
            // The key read here stays blank until a model has been built for this slot.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.RepliersListWidgetModelKey.Value[this.ItemIndex].Value);
            if ((includeElement.IncludedController.Model == null)) {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Index is called with the parent's selected contract notice, and
                // AvoidInitializingElements leaves element setup to the hooks below.
                includeElement.IncludedController.Index(this.ParentModel.SelectedContractNotice);
                InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the key back means a later call with the same ItemIndex reuses this
                // model.
                this.ParentModel.RepliersListWidgetModelKey.Value[this.ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // Unlike the receipts creator, this one copies no enabled state or context URL from
            // the parent before these hooks run.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetRepliersListContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// An empty hook for subclasses; it runs only when a new model is built, before the parent
        /// registers it.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetRepliersListController, WidgetRepliersListModel, OpportunityWorkAreaModel> includeElement) {
        }
    }
}
