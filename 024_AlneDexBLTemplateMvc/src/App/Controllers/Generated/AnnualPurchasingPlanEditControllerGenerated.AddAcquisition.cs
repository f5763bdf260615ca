#region General Description -- Controller Generated Automatically V 1.0.0.7
/**
 * Controller Automatically generated.
 * Please do not change anything specific in this class, since it should be automatically generated
 * Please do all your changes in other classes or helpers
 * 
 * Helper generator command: sg ui controller -file AnnualPurchasingPlanEdit.cs
 * 
 **/
#endregion

using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Linq;
using System.Security;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.ReferenceData.Mvc.Client.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// This is the base controller for AnnualPurchasingPlanEditController, which is the controller for all actions of the AnnualPurchasingPlanEdit screen.<br />
    /// The AnnualPurchasingPlanEditController provides methods required to execute the screen actions and helpers to provide all resources required to the view, which shows the screen data and actions available.<br />
    /// The available actions are: AddAcquisition, AddNeed, RemoveAcquisition, RemoveNeed, OpenAnnualPurchasingPlanSV, ValidationListConfirmPlan, VerifyExistsYear, SearchAcquisitions, SearchNeeds, ConfirmRemoveAquisionNeed, ConfirmDeletePAA
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {

        /// <summary>
        /// AddAcquisition is the action available in this screen that adds Acquisitions that have already been conducted, to the Annual Purchasing Plan.
        /// 
        /// @server
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult AddAcquisition(System.Web.Mvc.FormCollection frmData)
        {
            // The model is built here only when it is not kept between requests and none exists
            // yet. When model storage is enabled, an existing stored model is reused, so the form
            // values below are applied on top of the earlier state instead of a fresh one.
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            // Form values must be applied before any check or action runs, so the credit check,
            // the before-action meta action and the internal action all see the values the user
            // just changed.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback. An ajax request that fails the credit check or the
            // before-action meta action keeps it, so the script gets an empty response, and the
            // failure reaches the user only through the message added to the controller.
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // The credit key here has no screen code prefix. The key used to record the credit on
            // success does have one, so the two strings differ by design of the calls shown and
            // must be changed together if either is renamed.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.AddAcquisition"))
            {
                // The before-action meta action can veto the action. When it returns false, the
                // internal action and the after-action meta action never run and no credit is
                // recorded.
                if (ExecuteBeforeActionMetaAction("AddAcquisition"))
                {
                    ret = AddAcquisitionInternal(frmData);
                    // This runs whatever the internal action returned, even an error view. Only
                    // the IsActionSuccesful check below decides whether credits are charged.
                    ExecuteAfterActionMetaAction("AddAcquisition");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are recorded only after the action and its after-action meta
                        // action have both run and the action reports success. A failed action is
                        // never charged. The key here is the screen code followed by the screen
                        // and action name.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.AddAcquisition"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddAcquisition");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        // base.InitializeElements calls the base class version directly and skips
                        // any override in this class hierarchy. The credit failure branch further
                        // down uses this.InitializeElements, which dispatches to an override if
                        // one exists.
                        base.InitializeElements();
                        // A full view is rendered only for non-ajax requests, so a normal form
                        // post still gets a page showing the failure message.
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    // this.InitializeElements goes through virtual dispatch, so an override in a
                    // derived controller runs here. The other branches call the base version
                    // directly.
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of the action. It only rebuilds the screen elements and
        /// re-renders the current model. A derived controller overrides it to do the real work, and
        /// it is called only after both the credit check and the before-action meta action have
        /// passed.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddAcquisitionInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// AddNeed is the action available in this screen that adds planned Needs to the Annual Purchasing Plan.
        /// 
        /// @server
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult AddNeed(System.Web.Mvc.FormCollection frmData)
        {
            // Same sequence as AddAcquisition: initialize the model if needed, apply the form,
            // check credits, run the meta action gate, run the action, and charge credits on
            // success.
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // The credit key has no screen code prefix, while the key recorded on success below
            // does.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.AddNeed"))
            {
                if (ExecuteBeforeActionMetaAction("AddNeed"))
                {
                    ret = AddNeedInternal(frmData);
                    ExecuteAfterActionMetaAction("AddNeed");
                    if (this.IsActionSuccesful())
                    {
                        // AddNeed is charged only when the action reports success after the
                        // after-action meta action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.AddNeed"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddNeed");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of AddNeed and only re-renders the screen. A derived controller
        /// overrides it.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddNeedInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// RemoveAcquisition is the action available in this screen that enables the removal of Aquisitions from the Plan.
        /// 
        /// @server
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult RemoveAcquisition(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // The credit check for RemoveAcquisition comes before any removal, so a user without
            // credits never reaches RemoveAcquisitionInternal.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.RemoveAcquisition"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveAcquisition"))
                {
                    ret = RemoveAcquisitionInternal(frmData);
                    ExecuteAfterActionMetaAction("RemoveAcquisition");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.RemoveAcquisition"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveAcquisition");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of RemoveAcquisition and removes nothing by itself. A derived
        /// controller overrides it.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveAcquisitionInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// RemoveNeed is the action available in this screen that enables the removal of Needs from the Plan.
        /// 
        /// @server
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult RemoveNeed(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // The credit check for RemoveNeed is gated the same way as RemoveAcquisition.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.RemoveNeed"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveNeed"))
                {
                    ret = RemoveNeedInternal(frmData);
                    ExecuteAfterActionMetaAction("RemoveNeed");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.RemoveNeed"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveNeed");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of RemoveNeed and only re-renders the screen.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveNeedInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// OpenAnnualPurchasingPlanSV is the action available in this screen that opens the Annual Purchasing Plan resource screen.
        /// 
        /// @server
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult OpenAnnualPurchasingPlanSV(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // Opening the resource screen also consumes credits under its own key.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.OpenAnnualPurchasingPlanSV"))
            {
                if (ExecuteBeforeActionMetaAction("OpenAnnualPurchasingPlanSV"))
                {
                    ret = OpenAnnualPurchasingPlanSVInternal(frmData);
                    ExecuteAfterActionMetaAction("OpenAnnualPurchasingPlanSV");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.OpenAnnualPurchasingPlanSV"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OpenAnnualPurchasingPlanSV");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of OpenAnnualPurchasingPlanSV. It re-renders this screen and
        /// does not navigate anywhere unless it is overridden.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult OpenAnnualPurchasingPlanSVInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// ValidationListConfirmPlan is the action available in this screen that validates the lists of Needs and Acquisitions to be displayed in the plan, before the user confirms the plan.
        /// 
        /// @server
        /// @validate
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult ValidationListConfirmPlan(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // Validation is itself a credit-checked action. It is charged only when
            // IsActionSuccesful is true after the meta actions run.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ValidationListConfirmPlan"))
            {
                if (ExecuteBeforeActionMetaAction("ValidationListConfirmPlan"))
                {
                    ret = ValidationListConfirmPlanInternal(frmData);
                    ExecuteAfterActionMetaAction("ValidationListConfirmPlan");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ValidationListConfirmPlan"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ValidationListConfirmPlan");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of ValidationListConfirmPlan and performs no validation unless
        /// it is overridden.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ValidationListConfirmPlanInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// VerifyExistsYear is the action available in this screen that verifies if a plan has already been saved for a past year.
        /// This action is executed by ajax script, on the change of the year selected in the screen. It is called passing the selected year, if the plan for that year already exists, it will be then presented to the user in the screen.
        /// 
        /// @server
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult VerifyExistsYear(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            // The year is read straight from Request.Form, not through UpdateValueNodes, and
            // before the credit check. A missing field gives 0. A non-numeric value throws
            // FormatException, and a value outside the Int16 range (-32768 to 32767) throws
            // OverflowException. Either exception stops the action before credits are checked. For
            // example, "2024" gives 2024, and "" throws FormatException.
            _verifyExistsYearSelectedYear = Convert.ToInt16(Request.Form["selectedYear"]);
            // This runs after the year is parsed, so the stored year is already set when reference
            // data is refreshed and when the internal action runs.
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.VerifyExistsYear"))
            {
                if (ExecuteBeforeActionMetaAction("VerifyExistsYear"))
                {
                    ret = VerifyExistsYearInternal(frmData);
                    ExecuteAfterActionMetaAction("VerifyExistsYear");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.VerifyExistsYear"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("VerifyExistsYear");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of VerifyExistsYear. It ignores the stored selected year and
        /// only re-renders the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult VerifyExistsYearInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// SearchAcquisitions is the action available in this screen that searched for Acquisitions that respect the criteria and filters defined by the user.
        /// This action is executed by an ajax form, where all fields and filters defined can be used in the search.
        /// 
        /// @server
        /// @validate
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult SearchAcquisitions(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // The search is gated by credits, so each search request is checked and, on success,
            // charged separately.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.SearchAcquisitions"))
            {
                if (ExecuteBeforeActionMetaAction("SearchAcquisitions"))
                {
                    ret = SearchAcquisitionsInternal(frmData);
                    ExecuteAfterActionMetaAction("SearchAcquisitions");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.SearchAcquisitions"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SearchAcquisitions");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of SearchAcquisitions and runs no search unless it is
        /// overridden.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SearchAcquisitionsInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// SearchNeeds is the action available in this screen that searched for Needs that respect the criteria and filters defined by the user.
        /// This action is executed by an ajax form, where all fields and filters defined can be used in the search.
        /// 
        /// @server
        /// @validate
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult SearchNeeds(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // SearchNeeds is credit-checked and charged the same way as SearchAcquisitions.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.SearchNeeds"))
            {
                if (ExecuteBeforeActionMetaAction("SearchNeeds"))
                {
                    ret = SearchNeedsInternal(frmData);
                    ExecuteAfterActionMetaAction("SearchNeeds");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.SearchNeeds"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SearchNeeds");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of SearchNeeds and runs no search unless it is overridden.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SearchNeedsInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// ConfirmRemoveAquisionNeed is the action available in this screen that confirms the removal of the acquisition or need selected for removal.
        /// This action is executed by ajax script, after the user confirms the removal, therefore the element(need or acquisition) is only removed after the user confirms.
        /// 
        /// @server
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult ConfirmRemoveAquisionNeed(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // Confirming a removal is charged under its own key, separate from RemoveAcquisition
            // and RemoveNeed. A remove followed by a confirm is therefore checked and charged
            // twice.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ConfirmRemoveAquisionNeed"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmRemoveAquisionNeed"))
                {
                    ret = ConfirmRemoveAquisionNeedInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmRemoveAquisionNeed");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ConfirmRemoveAquisionNeed"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmRemoveAquisionNeed");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of ConfirmRemoveAquisionNeed and removes nothing unless it is
        /// overridden.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ConfirmRemoveAquisionNeedInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// ConfirmDeletePAA is the action available in this screen that deletes the Annual Purchasing Plan, and returns to the list of Annual Purchasing Plans.
        /// 
        /// @server
        /// @validate
        /// </summary>
        /// <param name="frmData">The forms collection passed via ajax call with the update values of the fields that were changed in the view</param>
        /// <returns>The view specified for this action, containing all elements and the information from the model</returns>
        public System.Web.Mvc.ActionResult ConfirmDeletePAA(System.Web.Mvc.FormCollection frmData)
        {
            if ((!ModelStorageEnabled && this.Model == null))
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // Deletion is gated by credits and by the before-action meta action. When either
            // fails, the plan is left untouched and the current view is shown again for non-ajax
            // requests.
            if (HasCreditsToPerformAction("AnnualPurchasingPlanEdit.ConfirmDeletePAA"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmDeletePAA"))
                {
                    ret = ConfirmDeletePAAInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmDeletePAA");
                    if (this.IsActionSuccesful())
                    {
                        // The credit for deletion is recorded after the after-action meta action,
                        // so it is charged only when deletion reports success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".AnnualPurchasingPlanEdit.ConfirmDeletePAA"), "AnnualPurchasingPlanEdit", "BusinessLine");
                    }

                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmDeletePAA");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        base.InitializeElements();
                        ret = View(this.ViewName, this.Model);
                    }

                }

            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = View(this.ViewName, this.Model);
                }

            }

            return ret;
        }

        /// <summary>
        /// This is the default body of ConfirmDeletePAA. It neither deletes the plan nor returns to
        /// the plan list; it only re-renders this screen unless it is overridden.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ConfirmDeletePAAInternal(System.Web.Mvc.FormCollection frmData)
        {
            base.InitializeElements();
            return View(this.ViewName, this.Model);
        }
    }
}
