/*
 * Builds and wires up a WidgetErrorsAndOmissionsController as an included child of an opportunity
 * work area. LoadModel creates the controller, gives it the parent's controller context and keeps
 * one key slot per item index in the parent's ErrorsAndOmissionsWidgetModelKey list. When the
 * controller has no model yet, SupplierView builds one from the current dossier, contract notice
 * and PPI identifiers, and the new model's key is saved in that slot. On every call, parent values
 * are then copied into the widget model and the lifecycle hooks run in a fixed order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Lookup;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Reports;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.Visitors;
using Fenlalio.CommonLibrary.Services.Util;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class OpportunityWorkAreaErrorsAndOmissionsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, OpportunityWorkAreaModel>
    {
        public OpportunityWorkAreaModel ParentModel { get; set; }

        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set; }

        public int ItemIndex { get; set; }

        public OpportunityWorkAreaErrorsAndOmissionsWidgetModelCreatorGenerated(
                OpportunityWorkAreaModel parentModel,
                AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,
                int itemIndex)
        {
            this.ParentModel = parentModel;
            this.Item = item;
            this.ItemIndex = itemIndex;
        }

        public virtual void LoadModel(MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, OpportunityWorkAreaModel> includeElement)
        {
            includeElement.IncludedController = new WidgetErrorsAndOmissionsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // The key list is created lazily, so the first include for this parent starts from an
            // empty node list.
            if (!this.ParentModel.ErrorsAndOmissionsWidgetModelKey.HasValue)
            {
                this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value = new NodeBase<StringValueNode>();
            }

            // A missing slot is added so that indexing by ItemIndex below cannot fall outside the
            // list.
            if (this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ElementAtOrDefault(this.ItemIndex) == null)
            {
                // Pads the list with empty nodes up to ItemIndex, then the insert below fills
                // ItemIndex itself. For example, with 1 child and ItemIndex 3, the loop inserts at
                // 1 and 2 (count 3) and the insert adds index 3 (count 4).
                if (this.ItemIndex > this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ChildNodesCount)
                {
                    int curentIndex = this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ChildNodesCount;
                    while (this.ItemIndex > this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.ChildNodesCount)
                    {
                        this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.InsertChildNode(curentIndex, new StringValueNode());
                        curentIndex++;
                    }
                }

                this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
            }

            includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value[this.ItemIndex].Value);

            // Only this branch creates a model; when a model already exists, it is reused and only
            // refreshed by the steps below.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // These values are read through Value on several parent attributes, so the current
                // dossier, contract notice and PPI must already be set on the parent before this
                // runs.
                includeElement.IncludedController.SupplierView((string)this.ParentModel.CurrentDossier.Value.UniqueIdentifier, (string)this.ParentModel.CurrentContractNotice.Value.RequestUniqueIdentifier, this.ParentModel.CurrentPPI.Value.UniqueIdentifier.Value, (string)this.ParentModel.CurrentContractNotice.Value.PPI, new BooleanValueWrapper(false).Value);
                // Runs after SupplierView has built the model but before it is attached to the
                // parent, so an override sees the new model first.
                this.InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Saving the model's key in the slot links this item index to the same widget
                // model on later calls.
                this.ParentModel.ErrorsAndOmissionsWidgetModelKey.Value[this.ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // These values are copied on every call, not only on creation, so the widget follows
            // the parent's current enabled state, request reference, create permission and time
            // zone.
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.RequestReference.SetAttributeValue(this.ParentModel.RequestReference.Value, true, false);
            includeElement.IncludedController.Model.IsCreateErrorsAndOmissionsAvailable.SetAttributeValue(this.ParentModel.IsCreateErrorsAndOmissionsAvailable.Value, true, false);
            includeElement.IncludedController.Model.TimeZoneCode.SetAttributeValue(this.ParentModel.TimeZoneCode.Value, true, false);

            // The hooks run in this order: after binding, then before element initialization, then
            // building the container element, and finally after initialization.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();

            includeElement.IncludedController.InitializeWidgetErrorsAndOmissionsContainerElement();

            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// This method is empty here; a subclass can override it to adjust the new model. It is
        /// only called when a model is being created.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, OpportunityWorkAreaModel> includeElement)
        {
        }
    }
}
