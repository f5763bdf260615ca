/*
 * Generated loader that builds or reuses the contract-documents child model inside a procedure
 * edit page. LoadModel creates a RequestContractDocumentsController, links it to the host
 * controller's context and parent, and hands it any model key the parent saved earlier. When no
 * child model exists yet, it runs View or Index based on the parent's perspective and registers
 * the new model with the parent. It saves the model's key on the parent for later loads. It then
 * pushes the parent's state into the child model and calls the element lifecycle hooks.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ProcedureEditContractDocumentsModelCreatorGenerated : IMVCIncludeModelCreator<RequestContractDocumentsController, RequestContractDocumentsModel, ProcedureEditModel>
    {
        /// <summary>
        /// Source of the perspective, request UID, saved child key and every value pushed into the
        /// child. LoadModel also writes the new child key back here.
        /// </summary>
        public ProcedureEditModel ParentModel { get; set; }

        public ProcedureEditContractDocumentsModelCreatorGenerated(ProcedureEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        /// <summary>
        /// Virtual, so a subclass can replace the whole sequence. The override copies it and adds a
        /// perspective branch.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<RequestContractDocumentsController, RequestContractDocumentsModel, ProcedureEditModel> includeElement)
        {
            includeElement.IncludedController = new RequestContractDocumentsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // A parent key from an earlier load lets the Model check below find an existing child,
            // so no new child is built.
            if(ParentModel.ContractDocumentsModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.ContractDocumentsModelKey.Value);
            if(includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Only ViewProcedure gets View. Every other perspective, including an amendment
                // one, runs Index here.
                if(Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure))
                    includeElement.IncludedController.View(ParentModel.ProcedureRequestUID.Value);
                else 
                    includeElement.IncludedController.Index(ParentModel.ProcedureRequestUID.Value);
                // The child is added to the parent's models and its element ids are prefixed with
                // the include's client id. Its key is then stored on the parent.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.ContractDocumentsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These assignments run whether or not the model was just created, so the child always
            // mirrors the parent's current state.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.DocumentList.SetAttributeValue(ParentModel.ContractDocumentList.Value);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentRequestStep.Value);
            includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(ParentModel.CurrentRequest.Value);
            includeElement.IncludedController.Model.CurrentAmendment.SetAttributeValue(ParentModel.CurrentAmendment.Value);
            includeElement.IncludedController.Model.SelectedPrintTemplateId.SetAttributeValue(ParentModel.SelectedPrintTemplateId.Value);
            includeElement.IncludedController.Model.AvailablePrintTemplateForContractDocs.SetAttributeValue(ParentModel.AvailablePrintTemplateForContractDocs.Value);
            includeElement.IncludedController.Model.PPIMarketCode.SetAttributeValue(ParentModel.PPIMarketCode.Value);
            // The four calls must stay in this order: binding, then before-init, the contract
            // documents field element, and after-init last.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeContractDocumentsContractDocumentsFieldElement();

            includeElement.IncludedController.OnAfterInitializeElements();
        }

        protected virtual void InitIncludeModel(MVCViewInclude<RequestContractDocumentsController, RequestContractDocumentsModel, ProcedureEditModel> includeElement)
        {
        }
    }
}
