/*
 * Serves a recipient-picking screen with three GET entry points (SMS, mail and internal
 * recipients). Each entry point stores its query arguments, builds a fresh ChooseOwnersModel
 * tagged with its init action and a perspective, and then runs the same gated pipeline: a credit
 * check, a before-action hook, the internal body, an after-action hook and a credit charge on
 * success. The internal bodies load data through InitModel, whose service round trip is in
 * InitModelInternal, and then render the view. The Cancel, Confirm and ConfirmUser actions reuse
 * the gating pattern on the existing Model. GetHyperLink, GetPageId and GetPackageId derive the
 * page link and identifiers from the model's init action and perspective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Mvc.Community.Users.Models;


using Fenlalio.CommonLibrary.Common;

using AlneDex.Services.Community.Contracts.Users;


namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class ChooseOwnersControllerGenerated : CommunityControllerBase<ChooseOwnersModel>
    {
        #region AddSmsRecipient (Add SMS Recipient)

        /// <summary>
        /// Choose users to be receivers of SMS alerts
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddSmsRecipient(String pMK, String administrativeModeSelectedCompanyCode, String administrativeModeSelectedUserCode)
        {
            // The arguments are copied into fields first because
            // ProcessAddSmsRecipientBoundArguments reads these fields, not the parameters, once
            // the new model exists.
            _addSmsRecipientPMK = pMK;
            _addSmsRecipientAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
            _addSmsRecipientAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;
            //handle viewdiv_controller_actionparams_binding_view_add_sms_recipient

            if (this.ModelStorageEnabled)
            {
                // The model is rebuilt only when model storage is enabled; otherwise the action
                // runs on whatever Model already holds and the query arguments are not bound.
                this.BeforeModelInstanciation();
                // The perspective comes from _currentPerspective when it has a value and falls
                // back to Sms otherwise; for example, a stored Mail perspective makes this SMS
                // action open under the Mail perspective, which GetPageId then maps to the mail
                // page id.
                this.Model = new ChooseOwnersModel((ChooseOwnersInitActionEnum?)ChooseOwnersInitActionEnum.AddSmsRecipient, (ChooseOwnersPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : ChooseOwnersPerspectiveEnum.Sms));
                this.AfterModelInstanciation();
                // The model attributes must be initialized before the bound arguments are written,
                // since the next call assigns Value on the model's AdministrativeModeSelected
                // wrappers.
                this.InitializeModelAttributes();
                ProcessAddSmsRecipientBoundArguments();
                // Defaults are applied after the query arguments are bound, so whatever
                // SetModelDefaultValues does runs against a model that already carries the
                // caller's company and user codes.
                this.SetModelDefaultValues();
                // The context URL is refreshed after the model is complete, because GetHyperLink
                // builds the link from the model's init action, perspective and bound codes.
                UpdateCurrentContextUrl();
            }

            // The result starts as an empty result, so an AJAX request that fails a gate returns
            // an empty body; only the queued message reports the failure.
            ActionResult res = new EmptyResult();
            // The credit key is the controller and action pair; if the check fails, the internal
            // body and both hooks are skipped entirely.
            if (HasCreditsToPerformAction("ChooseOwners.AddSmsRecipient"))
            {
                // The before-action hook can veto the action: a false return skips
                // AddSmsRecipientInternal, the after-action hook and the credit charge.
                if (ExecuteBeforeActionMetaAction("AddSmsRecipient"))
                {
                    res = AddSmsRecipientInternal();
                    // The after-action hook runs only when the internal body has already run, and
                    // it runs before success is checked, so it can still affect the outcome that
                    // IsActionSuccesful reports.
                    ExecuteAfterActionMetaAction("AddSmsRecipient");
                    // Credits are charged only on success, under a key made of the screen code
                    // followed by ".ChooseOwners.AddSmsRecipient", with the controller and area
                    // names passed alongside.
                    if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChooseOwners.AddSmsRecipient", "ChooseOwners", "Community");
                }
                else
                {
                    // A failure message is queued for the vetoed action; a non-AJAX request then
                    // gets the view re-rendered with that message, and an AJAX request keeps the
                    // empty result.
                    AddExecuteBeforeActionFailedMessage("AddSmsRecipient");
                    // For a full-page request the elements are initialized again so the
                    // re-rendered view has its widgets even though the internal body never ran.
                    if (!Request.IsAjaxRequest())
                    {
                        //handle viewdiv_controller_actionparams_repopulation_view_add_sms_recipient

                        this.InitializeElements();
                        res = View(this.ViewName, (Object)this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch mirrors the veto branch: it queues its own
                // message and re-renders the view only for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //handle viewdiv_controller_actionparams_repopulation_view_add_sms_recipient

                    this.InitializeElements();
                    res = View(this.ViewName, (Object)this.Model);
                }
            }

            // The returned result is one of three things: the result of the internal body, the
            // re-rendered view after a failed gate, or an empty result for an AJAX request that
            // failed a gate.
            return res;
        }

        /// <summary>
        /// Executes internal operations of AddSmsRecipient (Choose users to be receivers of SMS alerts) model
        /// </summary>
        protected virtual ActionResult AddSmsRecipientInternal()
        {
            //handle responsegenerated_pre_addsmsrecipientinternal_body

            this.InitModel();
            // InitModel can start a redirect; in that case nothing is rendered and an empty result
            // lets the redirect stand.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // A subclass or hook can set AvoidInitializingElements to skip widget and view-action
            // setup while still getting the view rendered.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                // View actions are set up after the elements, and only on this branch; the
                // failed-gate branches in the action call InitializeElements alone.
                this.InitializeViewActions();

                //handle viewdiv_repopulation_actions_view_add_sms_recipient
            }

            //handle responsegenerated_addsmsrecipientinternal_body

            return View(this.ViewName, (Object)this.Model);
        }

        /// <summary>
        /// Binds action arguments to local members
        /// </summary>
        /// 
        protected virtual void ProcessAddSmsRecipientBoundArguments()
        {
            // Both codes are assigned even when the query string omitted them, so the wrappers
            // receive whatever value the binder produced for a missing parameter.
            Model.AdministrativeModeSelectedCompanyCode.Value = _addSmsRecipientAdministrativeModeSelectedCompanyCode;
            Model.AdministrativeModeSelectedUserCode.Value = _addSmsRecipientAdministrativeModeSelectedUserCode;
        }

        /// <summary>
        /// Returns a hyperlink to the page referenced by this controller
        /// </summary>
        /// 
        protected virtual String GetAddSmsRecipientHyperLink()
        {
            // The link is relative and contains no leading slash; the perspective is always
            // written first, so the link always carries a query string.
            StringBuilder hyperlinkBuilder = new StringBuilder();
            hyperlinkBuilder.Append("Users/ChooseOwners/AddSmsRecipient");
            // The perspective is formatted with AppendFormat, so its string form depends on the
            // ToString of Model.CurrentPerspective.
            hyperlinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and nothing in this method sets it to true, so each optional
            // parameter below is joined with '&' after the perspective.
            bool areParamsEmpty = false;

            // A code is added only when its wrapper reports HasValue, so an unbound code leaves no
            // empty key in the link.
            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                // For example, with only a company code bound, the link reads
                // Users/ChooseOwners/AddSmsRecipient?Perspective=P&AdministrativeModeSelectedCompanyCode=C,
                // where P is the perspective's string form and C is the wrapper's string form.
                hyperlinkBuilder.Append(areParamsEmpty ? '?' : '&');
                hyperlinkBuilder.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                areParamsEmpty = false;
            }
            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                hyperlinkBuilder.Append(areParamsEmpty ? '?' : '&');
                hyperlinkBuilder.AppendFormat("AdministrativeModeSelectedUserCode={0}", Model.AdministrativeModeSelectedUserCode);
                areParamsEmpty = false;
            }

            // The result contains at most three query parameters, always in the order perspective,
            // company code, user code.
            return hyperlinkBuilder.ToString();
        }
        #endregion

        #region AddMailRecipient (Add Mail Recipient)

        /// <summary>
        /// Choose users to be receivers of mail
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddMailRecipient(String pMK, String administrativeModeSelectedCompanyCode, String administrativeModeSelectedUserCode)
        {
            // The same binding as in the SMS action, but kept in the mail-specific fields that
            // ProcessAddMailRecipientBoundArguments reads.
            _addMailRecipientPMK = pMK;
            _addMailRecipientAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
            _addMailRecipientAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;
            //handle viewdiv_controller_actionparams_binding_view_add_mail_recipient

            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Same as the SMS action except that the fallback perspective is Mail and the init
                // action is AddMailRecipient, which routes GetHyperLink to
                // GetAddMailRecipientHyperLink.
                this.Model = new ChooseOwnersModel((ChooseOwnersInitActionEnum?)ChooseOwnersInitActionEnum.AddMailRecipient, (ChooseOwnersPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : ChooseOwnersPerspectiveEnum.Mail));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessAddMailRecipientBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();
            // This action is gated and charged under its own "ChooseOwners.AddMailRecipient" key,
            // independently of the other two recipient kinds.
            if (HasCreditsToPerformAction("ChooseOwners.AddMailRecipient"))
            {
                if (ExecuteBeforeActionMetaAction("AddMailRecipient"))
                {
                    res = AddMailRecipientInternal();
                    ExecuteAfterActionMetaAction("AddMailRecipient");
                    if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChooseOwners.AddMailRecipient", "ChooseOwners", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddMailRecipient");
                    if (!Request.IsAjaxRequest())
                    {
                        //handle viewdiv_controller_actionparams_repopulation_view_add_mail_recipient

                        this.InitializeElements();
                        res = View(this.ViewName, (Object)this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //handle viewdiv_controller_actionparams_repopulation_view_add_mail_recipient

                    this.InitializeElements();
                    res = View(this.ViewName, (Object)this.Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Executes internal operations of AddMailRecipient (Choose users to be receivers of mail) model
        /// </summary>
        protected virtual ActionResult AddMailRecipientInternal()
        {
            //handle responsegenerated_pre_addmailrecipientinternal_body

            this.InitModel();
            // A redirect started by InitModel ends the request with an empty result, exactly as in
            // the SMS body.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();

                //handle viewdiv_repopulation_actions_view_add_mail_recipient
            }

            //handle responsegenerated_addmailrecipientinternal_body

            return View(this.ViewName, (Object)this.Model);
        }

        /// <summary>
        /// Binds action arguments to local members
        /// </summary>
        /// 
        protected virtual void ProcessAddMailRecipientBoundArguments()
        {
            // Copies the codes stored by AddMailRecipient onto the model; calling this before
            // those fields are set would bind stale or empty values.
            Model.AdministrativeModeSelectedCompanyCode.Value = _addMailRecipientAdministrativeModeSelectedCompanyCode;
            Model.AdministrativeModeSelectedUserCode.Value = _addMailRecipientAdministrativeModeSelectedUserCode;
        }

        /// <summary>
        /// Returns a hyperlink to the page referenced by this controller
        /// </summary>
        /// 
        protected virtual String GetAddMailRecipientHyperLink()
        {
            StringBuilder hyperlinkBuilder = new StringBuilder();
            hyperlinkBuilder.Append("Users/ChooseOwners/AddMailRecipient");
            // Builds the same query layout as the SMS link with the mail path; the perspective
            // always comes first, so the later codes are joined with '&'.
            hyperlinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool areParamsEmpty = false;

            // As in the SMS link, each code is appended only when its wrapper has a value.
            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                hyperlinkBuilder.Append(areParamsEmpty ? '?' : '&');
                hyperlinkBuilder.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                areParamsEmpty = false;
            }
            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                hyperlinkBuilder.Append(areParamsEmpty ? '?' : '&');
                hyperlinkBuilder.AppendFormat("AdministrativeModeSelectedUserCode={0}", Model.AdministrativeModeSelectedUserCode);
                areParamsEmpty = false;
            }

            return hyperlinkBuilder.ToString();
        }
        #endregion

        #region AddInternalRecipient (Add Internal Recipient)

        /// <summary>
        /// Choose internal users to be receivers of internal messaging
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddInternalRecipient(String pMK, String administrativeModeSelectedCompanyCode, String administrativeModeSelectedUserCode)
        {
            // Internal-recipient arguments go into their own fields, so the three recipient
            // actions never share bound state.
            _addInternalRecipientPMK = pMK;
            _addInternalRecipientAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
            _addInternalRecipientAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;
            //handle viewdiv_controller_actionparams_binding_view_add_internal_recipient

            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Falls back to the Internal perspective when no current perspective is set, and
                // marks the model with AddInternalRecipient so GetHyperLink chooses the internal
                // link.
                this.Model = new ChooseOwnersModel((ChooseOwnersInitActionEnum?)ChooseOwnersInitActionEnum.AddInternalRecipient, (ChooseOwnersPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : ChooseOwnersPerspectiveEnum.Internal));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessAddInternalRecipientBoundArguments();
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            ActionResult res = new EmptyResult();
            // Uses the "ChooseOwners.AddInternalRecipient" key for both the credit check and, with
            // the screen code prefix, the charge made on success.
            if (HasCreditsToPerformAction("ChooseOwners.AddInternalRecipient"))
            {
                if (ExecuteBeforeActionMetaAction("AddInternalRecipient"))
                {
                    res = AddInternalRecipientInternal();
                    ExecuteAfterActionMetaAction("AddInternalRecipient");
                    if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChooseOwners.AddInternalRecipient", "ChooseOwners", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddInternalRecipient");
                    if (!Request.IsAjaxRequest())
                    {
                        //handle viewdiv_controller_actionparams_repopulation_view_add_internal_recipient

                        this.InitializeElements();
                        res = View(this.ViewName, (Object)this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //handle viewdiv_controller_actionparams_repopulation_view_add_internal_recipient

                    this.InitializeElements();
                    res = View(this.ViewName, (Object)this.Model);
                }
            }

            return res;
        }

        /// <summary>
        /// Executes internal operations of AddInternalRecipient (Choose internal users to be receivers of internal messaging) model
        /// </summary>
        protected virtual ActionResult AddInternalRecipientInternal()
        {
            //handle responsegenerated_pre_addinternalrecipientinternal_body

            this.InitModel();
            // Returns an empty result when InitModel has already triggered a redirect, so no view
            // is rendered over it.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();

                //handle viewdiv_repopulation_actions_view_add_internal_recipient
            }

            //handle responsegenerated_addinternalrecipientinternal_body

            return View(this.ViewName, (Object)this.Model);
        }

        /// <summary>
        /// Binds action arguments to local members
        /// </summary>
        /// 
        protected virtual void ProcessAddInternalRecipientBoundArguments()
        {
            // Binds the internal action's stored codes; this runs only inside the model-storage
            // branch of AddInternalRecipient, after the model is created.
            Model.AdministrativeModeSelectedCompanyCode.Value = _addInternalRecipientAdministrativeModeSelectedCompanyCode;
            Model.AdministrativeModeSelectedUserCode.Value = _addInternalRecipientAdministrativeModeSelectedUserCode;
        }

        /// <summary>
        /// Returns a hyperlink to the page referenced by this controller
        /// </summary>
        /// 
        protected virtual String GetAddInternalRecipientHyperLink()
        {
            StringBuilder hyperlinkBuilder = new StringBuilder();
            hyperlinkBuilder.Append("Users/ChooseOwners/AddInternalRecipient");
            // The internal link follows the same pattern: the perspective first, then the optional
            // codes joined with '&'.
            hyperlinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool areParamsEmpty = false;

            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                hyperlinkBuilder.Append(areParamsEmpty ? '?' : '&');
                hyperlinkBuilder.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                areParamsEmpty = false;
            }
            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                hyperlinkBuilder.Append(areParamsEmpty ? '?' : '&');
                hyperlinkBuilder.AppendFormat("AdministrativeModeSelectedUserCode={0}", Model.AdministrativeModeSelectedUserCode);
                areParamsEmpty = false;
            }

            return hyperlinkBuilder.ToString();
        }
        #endregion

        /// <summary>
        /// Returns a hyperlink to the page referenced by this controller
        /// </summary>
        protected override string GetHyperLink()
        {
            // The result stays null when there is no model or when the init action matches none of
            // the three recipient actions.
            string hyperLink = null;
            if (this.Model != null)
            {
                // The init action set when the model was built chooses the link, so a
                // Mail-perspective model opened by AddSmsRecipient still links back to the SMS
                // action.
                if (this.Model.InitAction == ChooseOwnersInitActionEnum.AddSmsRecipient)
                {
                    hyperLink = GetAddSmsRecipientHyperLink();
                }
                else if (this.Model.InitAction == ChooseOwnersInitActionEnum.AddMailRecipient)
                {
                    hyperLink = GetAddMailRecipientHyperLink();
                }
                else if (this.Model.InitAction == ChooseOwnersInitActionEnum.AddInternalRecipient)
                {
                    hyperLink = GetAddInternalRecipientHyperLink();
                }
            }
            // A null result means no hyperlink could be derived for the current state.
            return hyperLink;
        }

        /// <summary>
        /// Returns Page ID
        /// </summary>
        protected override string GetPageId()
        {
            // The page id depends only on the perspective, not on the init action; a model whose
            // perspective matches none of the four cases yields null.
            string pageId = null;

            if (this.Model != null)
            {
                // The four perspectives map one to one onto fixed page id strings.
                if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Default)
                {
                    pageId = "12005202";
                }
                else if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Mail)
                {
                    pageId = "12005211";
                }
                else if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Sms)
                {
                    pageId = "12005220";
                }
                else if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Internal)
                {
                    pageId = "12005239";
                }
            }
            else
            {
                // With no model, the Default perspective's page id is returned instead of null.
                pageId = "12005202";
            }
            // Returns the id chosen above, or null when a model exists with an unmatched
            // perspective.
            return pageId;
        }

        /// <summary>
        /// Returns Package ID
        /// </summary>
        protected override string GetPackageId()
        {
            // Each package id is "users." followed by the page id of the same perspective; unlike
            // GetPageId, a missing model gives null here rather than the Default value.
            string packageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Default)
                {
                    packageId = "users.12005202";
                }
                else if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Mail)
                {
                    packageId = "users.12005211";
                }
                else if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Sms)
                {
                    packageId = "users.12005220";
                }
                else if (this.Model.CurrentPerspective == Models.ChooseOwnersPerspectiveEnum.Internal)
                {
                    packageId = "users.12005239";
                }
            }

            // Null comes back both for a missing model and for an unmatched perspective.
            return packageId;
        }

        //<%-- Controller actions --%>

        /// <summary>
        /// Cancel
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            //handle actionnamegenerated_operation_controller_prologue_body
            ActionResult res = new EmptyResult();
            // Cancel takes no arguments and does not rebuild the model; it only passes the usual
            // credit and hook gates before closing.
            if (HasCreditsToPerformAction("ChooseOwners.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // On success, the internal body closes the modal instead of rendering the
                    // view.
                    res = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChooseOwners.Cancel", "ChooseOwners", "Community");
                }
                else
                {
                    // A vetoed Cancel re-renders the view for a full-page request rather than
                    // closing the modal.
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        //handle viewdiv_controller_actionparams_repopulation_actionnamegenerated_operation

                        this.InitializeElements();
                        res = View(this.ViewName, (Object)this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //handle viewdiv_controller_actionparams_repopulation_actionnamegenerated_operation

                    this.InitializeElements();
                    res = View(this.ViewName, (Object)this.Model);
                }
            }
            //handle actionnamegenerated_operation_controller_epilogue_body
            return res;
        }

        /// <summary>
        /// Executes internal operations of Cancel (Cancel) model
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            //handle actionnamegenerated_operation_internal_prologue_body
            //handle actionnamegenerated_operation_internal_body
            //handle actionnamegenerated_operation_internal_epilogue_body
            return CloseModal();
        }
        /// <summary>
        /// Confirm
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Confirm(String name, String email, String phone)
        {
            // The posted name, email and phone are stored in fields; the binding step below
            // assigns nothing, so these fields are not written to the model here.
            _confirmName = name;
            _confirmEmail = email;
            _confirmPhone = phone;
            //handle actionnamegenerated_operation_controller_prologue_body

            if (this.ModelStorageEnabled)
            {
                // Confirm does not create a new model; it runs against the existing Model, and
                // only the context URL is refreshed here.
                ProcessConfirmBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The gating from here on matches the other actions, with "Confirm" as the credit key
            // suffix and the hook name.
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("ChooseOwners.Confirm"))
            {
                if (ExecuteBeforeActionMetaAction("Confirm"))
                {
                    // ConfirmInternal re-initializes the elements and view actions and renders the
                    // view without calling InitModel, so no service round trip happens on this
                    // path.
                    res = ConfirmInternal();
                    ExecuteAfterActionMetaAction("Confirm");
                    if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChooseOwners.Confirm", "ChooseOwners", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    if (!Request.IsAjaxRequest())
                    {
                        //handle viewdiv_controller_actionparams_repopulation_actionnamegenerated_operation

                        this.InitializeElements();
                        res = View(this.ViewName, (Object)this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //handle viewdiv_controller_actionparams_repopulation_actionnamegenerated_operation

                    this.InitializeElements();
                    res = View(this.ViewName, (Object)this.Model);
                }
            }
            //handle actionnamegenerated_operation_controller_epilogue_body
            return res;
        }

        /// <summary>
        /// Executes internal operations of Confirm (Confirm) model
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
            //handle actionnamegenerated_operation_internal_prologue_body
            //handle actionnamegenerated_operation_internal_body
            this.InitializeElements();

            // View actions are set up after the elements, in the same order as in the recipient
            // bodies.
            this.InitializeViewActions();

            //handle actionnamegenerated_operation_internal_epilogue_body
            return View(this.ViewName, (Object)this.Model);
        }

        /// <summary>
        /// Binds action arguments to local members
        /// </summary>
        /// 
        protected virtual void ProcessConfirmBoundArguments()
        {
        }
        /// <summary>
        /// Confirm User
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ConfirmUser(String grdUsersListSelection)
        {
            //handle actionnamegenerated_selection_event_controller_prologue_body

            if (this.ModelStorageEnabled)
            {
                // The grid selection is parsed into the model's selected user code before any gate
                // runs, so it is stored even when the credit check or the hook later fails.
                ProcessConfirmUserSelectionArguments(grdUsersListSelection);
                UpdateCurrentContextUrl();
            }

            // Without model storage, the selection argument is ignored and the action runs on the
            // existing Model unchanged.
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("ChooseOwners.ConfirmUser"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmUser"))
                {
                    res = ConfirmUserInternal();
                    ExecuteAfterActionMetaAction("ConfirmUser");
                    // The charge uses the screen code plus ".ChooseOwners.ConfirmUser" and is made
                    // only when IsActionSuccesful reports success.
                    if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ChooseOwners.ConfirmUser", "ChooseOwners", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmUser");
                    if (!Request.IsAjaxRequest())
                    {
                        //handle viewdiv_controller_actionparams_repopulation_actionnamegenerated_selection_event

                        this.InitializeElements();
                        res = View(this.ViewName, (Object)this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //handle viewdiv_controller_actionparams_repopulation_actionnamegenerated_selection_event

                    this.InitializeElements();
                    res = View(this.ViewName, (Object)this.Model);
                }
            }
            //handle actionnamegenerated_selection_event_controller_epilogue_body
            return res;
        }

        /// <summary>
        /// Executes internal operations of Confirm User (Confirm User) model
        /// </summary>
        protected virtual ActionResult ConfirmUserInternal()
        {
            //handle actionnamegenerated_selection_event_internal_prologue_body
            //handle actionnamegenerated_selection_event_internal_body
            this.InitializeElements();

            this.InitializeViewActions();

            //handle actionnamegenerated_selection_event_internal_epilogue_body
            return View(this.ViewName, (Object)this.Model);
        }

        /// <summary>
        /// Binds action arguments to local members
        /// </summary>
        protected virtual void ProcessConfirmUserSelectionArguments(String grdUsersListSelection)
        {
            // ParseGridSelection turns the raw selection string into a selection list, and the
            // wrapper takes its value from that list.
            Model.SelectedUserCode.SetValueFromSelectionList(ParseGridSelection(grdUsersListSelection));
        }

        /// <summary>
        /// Order users list list by column
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult UsersListOrderBy(string columnId, string sort, String grdUsersListSelection)
        {
            //handle actionnamegenerated_orderby_event_controller_prologue_body

            return UsersListOrderByInternal(columnId, sort, grdUsersListSelection);
        }

        /// <summary>
        /// Executes internal operations of Order users list list by column (Users List Order By) model
        /// </summary>
        protected virtual ActionResult UsersListOrderByInternal(string columnId, string sort, String grdUsersListSelection)
        {
            //handle actionnamegenerated_orderby_event_internal_prologue_body
            //handle actionnamegenerated_orderby_event_internal_body
            //handle actionnamegenerated_orderby_event_internal_epilogue_body
            return new EmptyResult();
        }

        /// <summary>
        /// Model treatment
        /// </summary>
        protected override void InitModelInternal()
        {
            // Setting AvoidCallingInitTransaction skips both the service call and the page-name
            // assignment, leaving the model as the actions built it.
            if (!this.AvoidCallingInitTransaction)
            {
                InitChooseOwnersModelResponseMessage response = null;
                // The client is disposed at the end of the using block, before FillModel runs; if
                // the call throws, it is still disposed and the exception propagates, so FillModel
                // is never reached.
                using (UsersServiceClient serviceClient = new UsersServiceClient())
                {
                    InitChooseOwnersModelRequestMessage request = new InitChooseOwnersModelRequestMessage(this.CurrentUserContext);
                    // The request is created with the current user context and then completed by
                    // FillInitModelRequestMessage before it is sent.
                    FillInitModelRequestMessage(request);
                    // A single InitChooseOwnersModel call per initialization supplies all the data
                    // the model is filled from.
                    response = serviceClient.InitChooseOwnersModel(request);
                }

                // The response is applied to the model only after the service client has been
                // released.
                FillModel(response);
                // The page name is replaced with a new wrapper built from the screen label lookup
                // for the current screen code, with "Choose Owners" passed as the second argument.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Choose Owners"));
            }
        }
        #region External Exit Points

        #endregion

    }
}
