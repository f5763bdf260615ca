/*
 * Builds or reuses the contract-documents child model under a procedure edit page, adding an
 * amendment branch to the generated loader it overrides. LoadModel creates a
 * RequestContractDocumentsController, connects it to the host controller and runs one of three
 * action methods, chosen by the parent's current perspective. It then copies the parent's values
 * into the child model and calls the element lifecycle hooks in a fixed order. The child's model
 * key is saved on the parent, so later loads can pass it back and skip the action call.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class ProcedureEditContractDocumentsModelCreator : ProcedureEditContractDocumentsModelCreatorGenerated
    {
        public ProcedureEditContractDocumentsModelCreator(ProcedureEditModel parentModel) : base(parentModel)
        {
        }

        /// <summary>
        /// Matches the base LoadModel step for step except for the perspective choice, which here
        /// also handles AmendmentRequest.
        /// </summary>
        public override void LoadModel(MVCViewInclude<RequestContractDocumentsController, RequestContractDocumentsModel, ProcedureEditModel> includeElement)
        {
            includeElement.IncludedController = new RequestContractDocumentsController();
            includeElement.IncludedController.IsIncludedController = true;
            // The shared context and parent link tie the child controller to the host request;
            // they are set before any action method runs on it.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // A key saved on the parent by an earlier load is handed back to the child before its
            // Model is checked below.
            if(ParentModel.ContractDocumentsModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.ContractDocumentsModelKey.Value);
            if(includeElement.IncludedController.Model == null)
            {
                // Both flags are set before the action method runs, so they are already in effect
                // while it builds the model.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Example: AmendmentRequest calls Amendment with the request UID and the current
                // amendment's UniqueIdentifier cast to string. Any perspective other than
                // ViewProcedure or AmendmentRequest falls through to Index.
                if(Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure))
                    includeElement.IncludedController.View(ParentModel.ProcedureRequestUID.Value);
                else if(Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))
                    includeElement.IncludedController.Amendment(ParentModel.ProcedureRequestUID.Value, (string)ParentModel.CurrentAmendment.Value.UniqueIdentifier);
                else 
                    includeElement.IncludedController.Index(ParentModel.ProcedureRequestUID.Value);
                // Registering the child, prefixing its element ids with the include's client id
                // and saving its key only happen when a model was newly built.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.ContractDocumentsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These copies run on every load, reused model or not, so the parent's current values
            // always replace what the child held.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.DocumentList.SetAttributeValue(ParentModel.ContractDocumentList.Value);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentRequestStep.Value);
            includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(ParentModel.CurrentRequest.Value);
            includeElement.IncludedController.Model.CurrentAmendment.SetAttributeValue(ParentModel.CurrentAmendment.Value);
            includeElement.IncludedController.Model.SelectedPrintTemplateId.SetAttributeValue(ParentModel.SelectedPrintTemplateId.Value);
            includeElement.IncludedController.Model.AvailablePrintTemplateForContractDocs.SetAttributeValue(ParentModel.AvailablePrintTemplateForContractDocs.Value);
            includeElement.IncludedController.Model.PPIMarketCode.SetAttributeValue(ParentModel.PPIMarketCode.Value);
            // The hooks run in order: after-bind, before-init, the field element initializer, then
            // after-init.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeContractDocumentsContractDocumentsFieldElement();

            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
