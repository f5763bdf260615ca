/*
 * Builds and fills the child envelope configuration controller embedded in the procedure edit
 * page. LoadModel follows the same sequence each time: create the controller, attach it to the
 * parent's context and restore a saved model via EnvelopesModelKey. On first creation it calls
 * Update for the current request, runs the InitIncludeModel hook and registers the model with the
 * parent. It then copies the step, request and amendment from the parent and runs the child's bind
 * and initialization hooks.
 */
using System;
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
    public class ProcedureEditEnvelopesModelCreatorGenerated:IMVCIncludeModelCreator<ProcedureRequestEnvelopeConfigController, ProcedureRequestEnvelopeConfigModel, ProcedureEditModel>
    {
        public ProcedureEditModel ParentModel { get; set; }
        public ProcedureEditEnvelopesModelCreatorGenerated(ProcedureEditModel parentModel)
        {
            ParentModel = parentModel;
        }
        public virtual void LoadModel(MVCViewInclude<ProcedureRequestEnvelopeConfigController, ProcedureRequestEnvelopeConfigModel, ProcedureEditModel> includeElement)
        {
            includeElement.IncludedController = new ProcedureRequestEnvelopeConfigController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            //Set model key so values will be restored on OnAfterModelBinds
            if (ParentModel.EnvelopesModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.EnvelopesModelKey.Value);
            //Try to restore values before calling Index or View if model does not exist
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Unlike the attestation include, no perspective check is made: Update always runs
                // with the current request's Id, so CurrentRequest and its Id must be set before
                // loading.
                includeElement.IncludedController.Update(ParentModel.CurrentRequest.Value.Id.Value);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.EnvelopesModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            //Set model values
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            // Copied on every load, restored models included, so the child tracks the parent's
            // current step, request and amendment.
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentRequestStep.Value, true, false);
            includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(ParentModel.CurrentRequest.Value, true, false);
            includeElement.IncludedController.Model.CurrentAmendment.SetAttributeValue(ParentModel.CurrentAmendment.Value, true, false);
            //Call included controller OnAfterModelBinds
            includeElement.IncludedController.OnAfterModelBinds();
            //Initialize and validate included controller
            includeElement.IncludedController.OnBeforeInitializeElements();
            // Only the RenderElement element is initialized, after the parent values and
            // OnAfterModelBinds, so it sees the copied data.
            includeElement.IncludedController.InitializeRenderElementElement();

            includeElement.IncludedController.OnAfterInitializeElements();
            

            //Do not put code after this line        }
        }

        /// <summary>
        /// Empty by default; an override runs only when no model existed, after Update has built
        /// the model and before it is registered with the parent and its key stored.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ProcedureRequestEnvelopeConfigController, ProcedureRequestEnvelopeConfigModel, ProcedureEditModel> includeElement)
        {

        }
    }
}
