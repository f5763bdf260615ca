/*
 * Three form-post actions share one pipeline: build a model if none is stored, copy the posted
 * values into its value nodes, update the reference-data version, then gate the work on a credit
 * check and a before-action meta action. CreateDossierRedirectToCreateRequest and
 * ChangeDocStateBuyerDossier first validate the current dossier's fields, the whole model first
 * and then each node, while CreateRequest skips validation entirely. The real work goes to
 * protected virtual Internal methods, which by default only redisplay the form, and empty
 * AddValidationNodesFor hooks give derived classes a point to run before validation. Credits are
 * charged only when IsActionSuccesful reports success after the after-action step. When a step
 * fails, Ajax requests get an empty result and normal posts get ViewName with the model.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
    
        /// <summary>
        /// Validated form of the shared pipeline. It returns the Internal method's result when
        /// validation, credits and the before-action step all pass, otherwise an empty result for
        /// Ajax or the edit view.
        /// </summary>
        [ProcedureEditCreateDossierRedirectToCreateRequestAuthorizationAttribute]
        public ActionResult CreateDossierRedirectToCreateRequest(FormCollection frmData)
        {
            // With model storage off and no model yet, a fresh one is built so the next steps have
            // nodes to write into; with storage on, Model is used as found.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false, null, null);
    
            // Posted values must reach the nodes before validation, or the checks below would see
            // the previous state.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			// Validation runs only for a model not already flagged invalid.
			if (Model.IsValid)
            {
                using (var vc = new NodeValidationContext())
                {
                    vc.AddNode(Model.CurrentDossier.Value.Name);
                    vc.AddNode(Model.CurrentDossier.Value.SubProcedureTypeCode);
                    vc.AddNode(Model.CurrentDossier.Value.Reference);
                    vc.AddNode(Model.CurrentDossier.Value.Description);
                    vc.AddNode(Model.CurrentDossier.Value.Team);
                    vc.AddNode(Model.CurrentDossier.Value.CommercialAgreements);
                    // Only this node is registered with an extra key, "requiredOperationId"; the
                    // other dossier fields use the default overload.
                    vc.AddNode(Model.CurrentDossier.Value.OperationId, "requiredOperationId");
                    vc.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);
                    vc.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
                    vc.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
                    vc.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                    vc.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
                    vc.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);

                    // The hook runs after the fixed nodes are registered and before any check, so
                    // an override takes effect before Model.Validate.
                    AddValidationNodesForCreateDossierRedirectToCreateRequest();
                    // The model-level check comes first and node checks run only if it passes.
                    // When it fails, IsValid is not assigned here, so the test below reads
                    // whatever value the model holds.
                    bool invalid = !Model.Validate();
                    if(!invalid)
                    {
                        foreach (INode node in vc.Nodes)
                        {
                            bool valid = node.Validate();
                            // A node that fails but has null ValidationMessages does not mark the
                            // action invalid. Example: if two nodes fail and only one has
                            // messages, those messages are merged and IsValid becomes false.
                            if(!valid && node.ValidationMessages != null)
                            {
                                invalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = !invalid;
                    }
                }
            }
    
            if(Model.IsValid)
            {
                ActionResult result = new EmptyResult();
    
               // The check uses the bare key, while the charge below prefixes ScreenCode: with
               // ScreenCode "S1" the charged key is
               // "S1.ProcedureEdit.CreateDossierRedirectToCreateRequest".
               if (HasCreditsToPerformAction("ProcedureEdit.CreateDossierRedirectToCreateRequest"))
				{
					if (ExecuteBeforeActionMetaAction("CreateDossierRedirectToCreateRequest"))
					{
						result = CreateDossierRedirectToCreateRequestInternal(frmData);
						// The after-action step runs whatever the Internal call did; only the
						// credit charge depends on IsActionSuccesful.
						ExecuteAfterActionMetaAction("CreateDossierRedirectToCreateRequest");
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureEdit.CreateDossierRedirectToCreateRequest"), "ProcedureEdit", "BusinessLine");
						}
					}
					else
					{
						// When the before-action step refuses, the Internal work never runs. Ajax
						// callers keep the initial EmptyResult, and other posts get the edit view
						// carrying the added message.
						AddExecuteBeforeActionFailedMessage("CreateDossierRedirectToCreateRequest");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
                return result;
            }
    
            // Invalid input: Ajax gets an empty body and normal posts get the edit view with the
            // validation messages.
            if (Request.IsAjaxRequest())
                return new EmptyResult();
    
            InitializeElements();
            return View(ViewName, Model);
        }
    
        /// <summary>
        /// By default this does no work and redisplays the form. Derived classes override it to
        /// supply the action, and the public action returns its result unchanged.
        /// </summary>
        protected virtual ActionResult CreateDossierRedirectToCreateRequestInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
    
       /// <summary>
       /// Empty by default. It is called while the validation context is still open.
       /// </summary>
       protected virtual void AddValidationNodesForCreateDossierRedirectToCreateRequest()
        {
        }
        /// <summary>
        /// Same credit and meta-action pipeline as above but with no validation, so it proceeds on
        /// whatever values were posted.
        /// </summary>
        [ProcedureEditCreateRequestAuthorizationAttribute]
        public ActionResult CreateRequest(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false, null, null);
    
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            ActionResult result = new EmptyResult();
    
           if (HasCreditsToPerformAction("ProcedureEdit.CreateRequest"))
			{
				if (ExecuteBeforeActionMetaAction("CreateRequest"))
				{
					result = CreateRequestInternal(frmData);
					ExecuteAfterActionMetaAction("CreateRequest");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureEdit.CreateRequest"), "ProcedureEdit", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CreateRequest");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
            return result;
        }
    
        /// <summary>
        /// By default this only redisplays the form; an override supplies the action's work.
        /// </summary>
        protected virtual ActionResult CreateRequestInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
    
        /// <summary>
        /// Same validation and execution sequence as CreateDossierRedirectToCreateRequest, with its
        /// own credit keys, meta-action name and hook.
        /// </summary>
        public ActionResult ChangeDocStateBuyerDossier(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false, null, null);
    
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			if (Model.IsValid)
            {
                // The context is disposed once validation ends, before the credit check or the
                // action runs.
                using (var vc = new NodeValidationContext())
                {
                    vc.AddNode(Model.CurrentDossier.Value.Name);
                    vc.AddNode(Model.CurrentDossier.Value.SubProcedureTypeCode);
                    vc.AddNode(Model.CurrentDossier.Value.Reference);
                    vc.AddNode(Model.CurrentDossier.Value.Description);
                    vc.AddNode(Model.CurrentDossier.Value.Team);
                    vc.AddNode(Model.CurrentDossier.Value.CommercialAgreements);
                    vc.AddNode(Model.CurrentDossier.Value.OperationId, "requiredOperationId");
                    vc.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);
                    vc.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
                    vc.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
                    vc.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                    vc.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
                    vc.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);

                    AddValidationNodesForChangeDocStateBuyerDossier();
                    bool invalid = !Model.Validate();
                    if(!invalid)
                    {
                        foreach (INode node in vc.Nodes)
                        {
                            bool valid = node.Validate();
                            if(!valid && node.ValidationMessages != null)
                            {
                                invalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        Model.IsValid = !invalid;
                    }
                }
            }
    
            if(Model.IsValid)
            {
                ActionResult result = new EmptyResult();
    
               if (HasCreditsToPerformAction("ProcedureEdit.ChangeDocStateBuyerDossier"))
				{
					if (ExecuteBeforeActionMetaAction("ChangeDocStateBuyerDossier"))
					{
						result = ChangeDocStateBuyerDossierInternal(frmData);
						ExecuteAfterActionMetaAction("ChangeDocStateBuyerDossier");
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".ProcedureEdit.ChangeDocStateBuyerDossier"), "ProcedureEdit", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ChangeDocStateBuyerDossier");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
                return result;
            }
    
            if (Request.IsAjaxRequest())
                return new EmptyResult();
    
            InitializeElements();
            return View(ViewName, Model);
        }
    
        /// <summary>
        /// By default this redisplays the form; an override supplies the action's work.
        /// </summary>
        protected virtual ActionResult ChangeDocStateBuyerDossierInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
    
       /// <summary>
       /// Empty hook, called before Model.Validate in ChangeDocStateBuyerDossier.
       /// </summary>
       protected virtual void AddValidationNodesForChangeDocStateBuyerDossier()
        {
        }
    }
}
