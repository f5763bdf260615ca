/*
 * Provides the generated core of the negotiation request edit screen controller. It fixes the
 * screen's routing identity (release, area, controller, view and screen code) and exposes nullable
 * properties that hold values carried by client events, along with JSON strings carried by the
 * change-state and save requests. It also builds the breadcrumb and step manager view elements.
 * Each element is built lazily behind a null check, so it is created once per controller instance
 * and published to ViewData only on that first build. The step manager reads Model.StepManager,
 * and the breadcrumb's first link reads Model.CurrentRequest through a delegate, so the model must
 * be in place before these run or are rendered.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {

        #region Toolbar
        /// <summary>
        /// Returns null, meaning no toolbar item is marked as selected; a derived class can
        /// override it to select one.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #endregion

        #region Controller Methods

        /// <summary>
        /// ReleaseName, AreaName and ControllerName together locate this controller; joined with
        /// dots they give ScreenCode, for example "BusinessLine" + "Tendering" +
        /// "NegotiationRequestEdit" becomes "BusinessLine.Tendering.NegotiationRequestEdit".
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }


        public override String AreaName
        {
            get
            {
                return "Tendering";
            }
        }


        public override String ControllerName
        {
            get
            {
                return "NegotiationRequestEdit";
            }
        }


        /// <summary>
        /// The view name matches the controller name, so the view is resolved under the same name
        /// as the controller.
        /// </summary>
        public override String ViewName
        {
            get
            {
                return "NegotiationRequestEdit";
            }
        }



        /// <summary>
        /// The screen code also prefixes the keys of this screen's own elements, such as the
        /// breadcrumb label key and the step manager key built below.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.NegotiationRequestEdit";
            }
        }




        #endregion

        #region Variables

        /// <summary>
        /// Plain storage with no parsing or validation: whatever string is assigned, including
        /// null, is returned unchanged.
        /// </summary>
        public String ChangeDocStateViewModelsDataJSONStringBusinessItemValues
        {
            get { return this._changeDocStateViewModelsDataJSONStringBusinessItemValues; }
            set { this._changeDocStateViewModelsDataJSONStringBusinessItemValues = value; }
        }

        public String ChangeDocStateViewModelsDataJSONPricelistLineValues
        {
            get { return this._changeDocStateViewModelsDataJSONPricelistLineValues; }
            set { this._changeDocStateViewModelsDataJSONPricelistLineValues = value; }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Identifies the invites known of the selectInviteKnown choice element.
        /// </summary>
        public Boolean? InvitesKnownSelectInvitesKnown
        {
            // The nullable type lets this property stay null while no value has been assigned,
            // separately from an explicit true or false.
            get { return this._invitesKnownSelectInvitesKnown; }
            set { this._invitesKnownSelectInvitesKnown = value; }
        }

        /// <summary>
        /// Identifies the lot id of the replyToLot choice element.
        /// </summary>
        public String ReplyToLotLotIdentifier
        {
            get { return this._replyToLotLotIdentifier; }
            set { this._replyToLotLotIdentifier = value; }
        }

        /// <summary>
        /// Identifies the InvitationScope of the InvitationScopeChanged enum element.
        /// </summary>
        public NegotiationInvitationScopeDataContract? InvitationScopeChangedInvitationScope
        {
            // Nullable enum, so null is distinct from every defined scope value.
            get { return this._invitationScopeChangedInvitationScope; }
            set { this._invitationScopeChangedInvitationScope = value; }
        }

        /// <summary>
        /// Identifies the NotificationByEmail of the NotificationTypeChanged boolean element.
        /// </summary>
        public Boolean? NotificationTypeChangedNotificationByEmail
        {
            get { return this._notificationTypeChangedNotificationByEmail; }
            set { this._notificationTypeChangedNotificationByEmail = value; }
        }

        /// <summary>
        /// Identifies the UseStandardNotification of the UseStandardNotificationChanged boolean element.
        /// </summary>
        public Boolean? UseStandardNotificationChangedUseStandardNotification
        {
            get { return this._useStandardNotificationChangedUseStandardNotification; }
            set { this._useStandardNotificationChangedUseStandardNotification = value; }
        }

        /// <summary>
        /// Identifies the DefineOrder of the UseNegotiationOrderChanged boolean element.
        /// </summary>
        public Boolean? UseNegotiationOrderChangedDefineOrder
        {
            get { return this._useNegotiationOrderChangedDefineOrder; }
            set { this._useNegotiationOrderChangedDefineOrder = value; }
        }

        /// <summary>
        /// Identifies the OrderType of the NegotiationOrderTypeChanged enum element.
        /// </summary>
        public NegotiationOrderTypeDataContract? NegotiationOrderTypeChangedOrderType
        {
            get { return this._negotiationOrderTypeChangedOrderType; }
            set { this._negotiationOrderTypeChangedOrderType = value; }
        }

        /// <summary>
        /// Identifies the Reply Analysis Unique Identifier of the bidSelectionChanged choice element.
        /// </summary>
        public String BidSelectionChangedReplyAnalysisUniqueIdentifier
        {
            get { return this._bidSelectionChangedReplyAnalysisUniqueIdentifier; }
            set { this._bidSelectionChangedReplyAnalysisUniqueIdentifier = value; }
        }

        /// <summary>
        /// Identifies the Party Id of the PartyOrderMoveUp Action element.
        /// </summary>
        public Int64? PartyOrderMoveUpPartyId
        {
            // The party id stays null until it is assigned; the move-down property below follows
            // the same pattern.
            get { return this._partyOrderMoveUpPartyId; }
            set { this._partyOrderMoveUpPartyId = value; }
        }

        /// <summary>
        /// Identifies the Party Id of the PartyOrderMoveDown Action element.
        /// </summary>
        public Int64? PartyOrderMoveDownPartyId
        {
            get { return this._partyOrderMoveDownPartyId; }
            set { this._partyOrderMoveDownPartyId = value; }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Save-request counterparts of the change-state JSON strings above; they are also stored
        /// unchanged.
        /// </summary>
        public String SaveViewModelViewModelsDataJSONStringBusinessItemValues
        {
            get { return this._saveViewModelViewModelsDataJSONStringBusinessItemValues; }
            set { this._saveViewModelViewModelsDataJSONStringBusinessItemValues = value; }
        }

        public String SaveViewModelViewModelsDataJSONPricelistLineValues
        {
            get { return this._saveViewModelViewModelsDataJSONPricelistLineValues; }
            set { this._saveViewModelViewModelsDataJSONPricelistLineValues = value; }
        }

        #endregion







        #region View Element Initialization


        /// <summary>
        /// Initializes the BreadCrumb element of this Controller.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null check makes this build run once per controller instance; later calls leave
            // the existing breadcrumb and the ViewData entry untouched.
            if (_breadcrumb == null)
            {
                // The element is created with a null key, so its Id is set explicitly on the next
                // line.
                _breadcrumb = new MVCViewBreadCrumb(null);
                _breadcrumb.Id = "breadcrumb";
                _breadcrumb.Controller = this;
                // Entries render in the order they are added: the current-screen label first, then
                // links to BuyerWorkArea, BuyerDossierWorkspace, Marketplace and WorkArea.
                _breadcrumb._list = new List<MVCViewElement>();

                MVCViewLabel lblBreadCrumbLabel;
                
                // The key is this screen's ScreenCode plus ".BreadCrumb". It is a plain label with
                // no click trigger because it names the screen being shown.
                MVCViewLabel breadcrumblabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.BreadCrumb");
                breadcrumblabel.Controller = this;
                breadcrumblabel.CssClass = "BreadCrumbLabel";
                lblBreadCrumbLabel = breadcrumblabel;
                lblBreadCrumbLabel.Text = new StringValueWrapper("Negotiation Request");
                _breadcrumb._list.Add(lblBreadCrumbLabel);



                //BreadCrumb Screen BuyerWorkArea
				
                MVCViewLink lnkBreadCrumbLink;

                MVCViewLink breadcrumb = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
                breadcrumb.Controller = this;
                breadcrumb.Text = new StringValueWrapper("Buyer Work Area");
                breadcrumb.CssClass = "BreadCrumbLink";
                lnkBreadCrumbLink = breadcrumb;
                _breadcrumb._list.Add(lnkBreadCrumbLink);

                // Clicking the link redirects to Index of BuyerWorkArea in the Tendering area of
                // the BusinessLine release.
                MVCViewElementRedirectToActionTrigger actRedirectToActionTrigger1 = new MVCViewElementRedirectToActionTrigger();
                actRedirectToActionTrigger1.Controller = this;
                actRedirectToActionTrigger1.AreaName = "Tendering";
                actRedirectToActionTrigger1.ControllerName = "BuyerWorkArea";
                actRedirectToActionTrigger1.ActionName = "Index";
                actRedirectToActionTrigger1.ReleaseName = "BusinessLine";

                List<MVCViewArgument> actRedirectToActionTriggerArguments1 = new List<MVCViewArgument>();

                MVCViewArgument DocUniqueIdentifierArg1 = new MVCViewArgument();
                DocUniqueIdentifierArg1.Name = "DocUniqueIdentifier";
                // The delegate defers reading the identifier until the argument is evaluated, not
                // when the breadcrumb is built, so Model.CurrentRequest must be populated by then.
                DocUniqueIdentifierArg1.Value = new DelegateValueNode<StringValueNode>(() => Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier);

                actRedirectToActionTriggerArguments1.Add(DocUniqueIdentifierArg1);

                actRedirectToActionTrigger1.Arguments = new MVCViewArgumentCollection(actRedirectToActionTriggerArguments1);
    
                lnkBreadCrumbLink.OnClick.Add(actRedirectToActionTrigger1);
                // ScreenCodes receives each linked screen in the same order as the links;
                // BreadCrumbAvailabledScreenCodes lists the same four codes.
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");

                //BreadCrumb Screen BuyerDossierWorkspace

                MVCViewLink lnkBuyerDossierBreadCrumbLink;

                MVCViewLink buyerDossierbreadcrumb = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
                buyerDossierbreadcrumb.Controller = this;
                buyerDossierbreadcrumb.Text = new StringValueWrapper("Buyer Dossier Workspace");
                buyerDossierbreadcrumb.CssClass = "BreadCrumbLink";
                lnkBuyerDossierBreadCrumbLink = buyerDossierbreadcrumb;
                _breadcrumb._list.Add(lnkBuyerDossierBreadCrumbLink);

                // Unlike the BuyerWorkArea trigger, this one gets no Arguments, so the redirect
                // carries no DocUniqueIdentifier.
                MVCViewElementRedirectToActionTrigger actRedirectToActionTriggerBuyerDossierWorkspace = new MVCViewElementRedirectToActionTrigger();
                actRedirectToActionTriggerBuyerDossierWorkspace.Controller = this;
                actRedirectToActionTriggerBuyerDossierWorkspace.AreaName = "Tendering";
                actRedirectToActionTriggerBuyerDossierWorkspace.ControllerName = "BuyerDossierWorkspace";
                actRedirectToActionTriggerBuyerDossierWorkspace.ActionName = "Index";
                actRedirectToActionTriggerBuyerDossierWorkspace.ReleaseName = "BusinessLine";

                lnkBuyerDossierBreadCrumbLink.OnClick.Add(actRedirectToActionTriggerBuyerDossierWorkspace);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

                //BreadCrumb Screen Marketplace

                MVCViewLink lnkMarketplaceBreadCrumbLink;

                MVCViewLink MarketplacebreadcrumbLink = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
                MarketplacebreadcrumbLink.Controller = this;
                MarketplacebreadcrumbLink.Text = new StringValueWrapper("Configuration Manager");
                MarketplacebreadcrumbLink.CssClass = "BreadCrumbLink";
                lnkMarketplaceBreadCrumbLink = MarketplacebreadcrumbLink;
                _breadcrumb._list.Add(lnkMarketplaceBreadCrumbLink);

                // Like the dossier trigger, the Marketplace redirect carries no arguments.
                MVCViewElementRedirectToActionTrigger actRedirectToActionTriggerMarketplace = new MVCViewElementRedirectToActionTrigger();
                actRedirectToActionTriggerMarketplace.Controller = this;
                actRedirectToActionTriggerMarketplace.AreaName = "Tendering";
                actRedirectToActionTriggerMarketplace.ControllerName = "Marketplace";
                actRedirectToActionTriggerMarketplace.ActionName = "Index";
                actRedirectToActionTriggerMarketplace.ReleaseName = "BusinessLine";

                lnkMarketplaceBreadCrumbLink.OnClick.Add(actRedirectToActionTriggerMarketplace);
                _breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

                //BreadCrumb Screen WorkArea

                MVCViewLink lnkBackOfficeWorkAreaBreadCrumbLink;

                // This link leaves the Tendering area; its key and trigger point to the Common
                // area of the Marketplace release.
                MVCViewLink breadcrumbBackOfficeWorkAreaLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
                breadcrumbBackOfficeWorkAreaLink.Controller = this;
                breadcrumbBackOfficeWorkAreaLink.Text = new StringValueWrapper(" Work Area");
                breadcrumbBackOfficeWorkAreaLink.CssClass = "BreadCrumbLink";
                lnkBackOfficeWorkAreaBreadCrumbLink = breadcrumbBackOfficeWorkAreaLink;
                _breadcrumb._list.Add(lnkBackOfficeWorkAreaBreadCrumbLink);

                MVCViewElementRedirectToActionTrigger actRedirectToActionTriggerBackOfficeWorkArea = new MVCViewElementRedirectToActionTrigger();
                actRedirectToActionTriggerBackOfficeWorkArea.Controller = this;
                // Area and release differ from the other three triggers, which all use "Tendering"
                // and "BusinessLine".
                actRedirectToActionTriggerBackOfficeWorkArea.AreaName = "Common";
                actRedirectToActionTriggerBackOfficeWorkArea.ControllerName = "WorkArea";
                actRedirectToActionTriggerBackOfficeWorkArea.ActionName = "Index";
                actRedirectToActionTriggerBackOfficeWorkArea.ReleaseName = "Marketplace";

                lnkBackOfficeWorkAreaBreadCrumbLink.OnClick.Add(actRedirectToActionTriggerBackOfficeWorkArea);
                _breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");

                

                // The view renders the breadcrumb from this ViewData entry; since it is set only
                // inside the null check, it is written once per instance.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Caches the list on first call and returns the same instance afterwards, so a caller that
        /// changes the returned list changes what later calls return.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                
                // These four codes must stay in step with the ScreenCodes added in
                // InitializeBreadCrumbElement; adding a breadcrumb link means updating both
                // places.
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Initializes the StepManager element of this Controller.
        /// </summary>
        public virtual void InitializeStepManagerElement()
        {
            // Same once-per-instance guard as the breadcrumb; a second call does not re-read
            // Model.StepManager or re-register the element.
            if (_stpmStepManager == null)
            {
                // A single empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper emptyStringValueWrapper = new StringValueWrapper("");
                MVCViewLabel lblStepManagerLabel;
                _stpmStepManager = new MVCViewStepManager("BusinessLine.Tendering.NegotiationRequestEdit.stpmStepManager");
                _stpmStepManager.Controller = this;
                _stpmStepManager.Id = "stpmStepManager";
                _stpmStepManager.HelpText = emptyStringValueWrapper;
                _stpmStepManager.Title = emptyStringValueWrapper;
                // The view element wraps the model's own step manager, so Model must already be
                // set when this method first runs.
                _stpmStepManager.RealManager = Model.StepManager;
                _stpmStepManager.Model = Model;
                _stpmStepManager.ShowProgress = true;
 				_stpmStepManager.ShowValidation = true;
                _stpmStepManager.ShowStepNumber = true;

                // The three step elements are initialized before the validator button and the post
                // element are assigned, in this order: participants, questionnaire, then rules.
                InitializeParticipantsElement();
                InitializeQuestionnaireStepElement();
                InitializeRulesElement();

                // The validator link has a null key and an explicit Id. It calls
                // StepManagerValidate on this controller through an AJAX GET and blocks the form
                // while the request runs.
                _stpmStepManager.ValidatorButton = new MVCViewLink(null);
                _stpmStepManager.ValidatorButton.Id = "stpmStepManager_Validate";
                _stpmStepManager.ValidatorButton.Controller = this;
                _stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "NegotiationRequestEdit",
                    ActionName = "StepManagerValidate",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });

                //Assigning the step placeholder here avoids a cyclic dependency between the elements.
                _stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;

                // The label reuses the step manager's own key, so both resolve under the same
                // screen-prefixed key.
                MVCViewLabel stepManagerLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.stpmStepManager");
                stepManagerLabel.Id = "StepManagerLabel";
                stepManagerLabel.Controller = this;
                stepManagerLabel.Text = new StringValueWrapper("Negotiation Request");
                lblStepManagerLabel = stepManagerLabel;

                _stpmStepManager.AssociatedLabel = lblStepManagerLabel;

                // The step manager is published twice: in ViewData under "stpmStepManager" and
                // through AddViewElementInstance under "StepManager"; code looking it up must use
                // the matching key.
                this.ViewData["stpmStepManager"] = _stpmStepManager;

                AddViewElementInstance("StepManager", _stpmStepManager);
            }
        }


        #endregion


    }
}
