/*
 * Builds the replies-for-supplier widget controller that the opportunity dossier workspace detail
 * view includes. LoadModel makes a fresh child controller and attaches it to the parent
 * controller's context. A new model is resumed only when the controller has none after the
 * parent's stored key is applied, and that model's key is then written back to the parent. On
 * every load the parent's current values are pushed into the child model, and then the child's
 * element-initialization steps run in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class OpportunityDossierWorkspaceDetailRepliesWidgetModelCreatorGenerated : IMVCIncludeModelCreator<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliesForSupplierController, global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
    {
        public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel ParentModel { get; set; }
        public OpportunityDossierWorkspaceDetailRepliesWidgetModelCreatorGenerated(global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel parentModel)
        {
            this.ParentModel = parentModel;
        }
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliesForSupplierController, global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel> includeElement)
        {
            // A new controller instance is made on each call, so nothing held on the controller
            // itself carries over between loads.
            includeElement.IncludedController = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliesForSupplierController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child runs on the parent's ControllerContext and keeps a link back to the parent
            // controller.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // With no stored key, the child keeps its own default key; a key exists here once an
            // earlier load has saved it below.
            if (ParentModel.RepliesWidgetModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.RepliesWidgetModelKey.Value);
            }
            // Check for a previously created model
            if (includeElement.IncludedController.Model == null) // The model does not exist or is to be re-created
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // ResumeView receives the opportunity identifier, the selected contract notice
                // identifier and the create-reply flag, so these parent values must already be
                // set.
                includeElement.IncludedController.ResumeView(ParentModel.CurrentOpportunity.Value.UniqueIdentifier, ParentModel.SelectedContractNoticeUniqueIdentifier, ParentModel.IsCreateReplyActionAvailable.Value.Value);
                
                InitIncludeModel(includeElement);
                
                // The new model is registered as a child, prefixed with the include's client id,
                // and its key is saved so the next load can pass it in above.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.RepliesWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // IsEnabled and the attribute values below are copied on every load, not only for a
            // new model, so a reused model still gets the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            // Model Value Setters.
            includeElement.IncludedController.Model.OpportunityDossierUniqueIdentifier.SetAttributeValue(ParentModel.CurrentOpportunity.Value.UniqueIdentifier.Value, true, false);
            includeElement.IncludedController.Model.ContractNoticeUniqueIdentifier.SetAttributeValue(ParentModel.SelectedContractNoticeUniqueIdentifier.Value, true, false);
            includeElement.IncludedController.Model.IsDeliveryPanelAvailable.SetAttributeValue(ParentModel.IsDeliveryPanelAvailable.Value, true, false);
            includeElement.IncludedController.Model.PPI.SetAttributeValue(ParentModel.PPI.Value, true, false);
            includeElement.IncludedController.Model.SelectedAmendmentUniqueIdentifier.SetAttributeValue(ParentModel.SelectedAmendmentUniqueIdentifier.Value, true, false);
            includeElement.IncludedController.Model.SelectedAmendmentDate.SetAttributeValue(ParentModel.SelectedAmendmentDate.Value, true, false);
            includeElement.IncludedController.Model.LimitRepliesToSmallCompanies.SetAttributeValue(ParentModel.LimitRepliesToSmallCompanies.Value, true, false);
            includeElement.IncludedController.Model.IsSmallCompany.SetAttributeValue(ParentModel.IsSmallCompany.Value, true, false);

            // The order is after-bind, before-initialize, building the replies container, then
            // after-initialize, so the elements are built only after the model values are set.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetRepliesContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();

        }        
       
        /// <summary>
        /// This empty hook is called only for a freshly resumed model, before it is registered with
        /// the parent; subclasses can override it to adjust that model.
        /// </summary>
        protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetRepliesForSupplierController, global::AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel, global::AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel> includeElement)
        {
        }
    }
}
