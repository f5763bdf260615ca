/*
 * Builds and fills the child attestation documents controller embedded in the procedure edit page.
 * LoadModel creates a new RequestAttestationDocumentsController on each call, ties it to the
 * parent controller's context, and uses a stored model key so an earlier child model can be
 * restored. When no model exists yet, it runs the action that matches the parent's perspective,
 * registers the new model with the parent and records its key. It then always copies the parent's
 * current values into the child and runs the child's bind and element initialization hooks in a
 * fixed order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Common;
using Fenlalio.CommonLibrary.MvcLib.Html;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureEditAttestationDocumentsModelCreatorGenerated:IMVCIncludeModelCreator<RequestAttestationDocumentsController, RequestAttestationDocumentsModel, ProcedureEditModel>
    {
        /// <summary>
        /// Parent page model; it supplies the perspective, the procedure request identifier, the
        /// stored child model key and every value pushed into the child.
        /// </summary>
        public ProcedureEditModel ParentModel { get; set; }
        public ProcedureEditAttestationDocumentsModelCreatorGenerated(ProcedureEditModel parentModel)
        {
            ParentModel = parentModel;
        }
        public virtual void LoadModel(MVCViewInclude<RequestAttestationDocumentsController, RequestAttestationDocumentsModel, ProcedureEditModel> includeElement)
        {
            // A new controller instance is made on each load, so child state carries over between
            // requests only through the model key stored on the parent.
            includeElement.IncludedController = new RequestAttestationDocumentsController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            //Set model key so values will be restored on OnAfterModelBinds
            if (ParentModel.AttestationDocumentsModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.AttestationDocumentsModelKey.Value);
            //Try to restore values before calling Index or View if model does not exist
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // The three perspective checks exclude each other, so exactly one action runs:
                // ViewProcedure calls View, AmendmentRequest calls Amendment, and any other
                // perspective calls Index; each receives ProcedureRequestUID.Value and the default
                // value of AttestationDocumentTypeDataContract.
                if (ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.ViewProcedure))
                    includeElement.IncludedController.View(ParentModel.ProcedureRequestUID.Value, default(AttestationDocumentTypeDataContract));
                if (ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.AmendmentRequest))
                    includeElement.IncludedController.Amendment(ParentModel.ProcedureRequestUID.Value, default(AttestationDocumentTypeDataContract));
                if (!ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.ViewProcedure) && !ParentModel.CurrentPerspective.Equals(ProcedureEditPerspectiveEnum.AmendmentRequest))
                    includeElement.IncludedController.Index(ParentModel.ProcedureRequestUID.Value, default(AttestationDocumentTypeDataContract));

                // Registering the child with the parent and saving its ModelKey into
                // AttestationDocumentsModelKey happen only on first creation; on later loads the
                // key check above restores this model instead.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Ties the child's view element prefix to the include's ClientId.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.AttestationDocumentsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            //Set model values
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            // These copies run on every load, not just on creation, so even a restored model takes
            // the parent's current result, step, request, amendment and template lists.
            includeElement.IncludedController.Model.Result.SetAttributeValue(ParentModel.RequestAttestationDocs.Value, true, false);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentRequestStep.Value, true, false);
            includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(ParentModel.CurrentRequest.Value, true, false);
            includeElement.IncludedController.Model.CurrentAmendment.SetAttributeValue(ParentModel.CurrentAmendment.Value, true, false);
            includeElement.IncludedController.Model.AdministrativeDocumentTemplateList.SetAttributeValue(ParentModel.AdministrativeDocumentAttestationTemplateList.Value, true, false);
            includeElement.IncludedController.Model.AdministrativeDocumentTemplateListAux.SetAttributeValue(ParentModel.AdministrativeDocumentAttestationTemplateListAux.Value, true, false);
            includeElement.IncludedController.Model.AdministrativeDocumentTemplateFamilyList.SetAttributeValue(ParentModel.AdministrativeDocumentAttestationTemplateFamilyList.Value, true, false);
            //Call included controller OnAfterModelBinds
            includeElement.IncludedController.OnAfterModelBinds();
            //Initialize and validate included controller
            includeElement.IncludedController.OnBeforeInitializeElements();
            // Only the AdminDocsP2Gen element is initialized here, and it runs after the parent
            // values are copied and OnAfterModelBinds has run, so it sees the copied data.
            includeElement.IncludedController.InitializeAdminDocsP2GenElement();

            includeElement.IncludedController.OnAfterInitializeElements();
            

            //Do not put code after this line        }
        }

        protected virtual void InitIncludeModel(MVCViewInclude<RequestAttestationDocumentsController, RequestAttestationDocumentsModel, ProcedureEditModel> includeElement)
        {

        }
    }
}
