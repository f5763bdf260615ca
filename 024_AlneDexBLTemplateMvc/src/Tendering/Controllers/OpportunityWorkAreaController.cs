/*
 * Drives a supplier's opportunity dossier work area page. It fills the page model from the
 * tendering service, shapes the generated view elements from that model (the interest menu and
 * link, the actions menu, the time zone box, the state colour and the public notice link), and
 * handles the page's AJAX actions. The widget include overrides keep references to the included
 * widget controllers. RefresPageElements uses them to rebuild the main containers and then ask
 * each widget that exists to reload for the current dossier, contract notice and PPI. Most actions
 * return an EmptyResult after writing rendered markup, messages or a redirect into the response
 * through CreateHtmlTextWriter. The reply-related actions share the same checks on company
 * approval and the small-company restriction, and run them before any service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Configuration;
using Fenlalio.Translator.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client.Models;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Keeps its page state in Model rather than in fields, apart from the widget include
    /// references. Most members read Model.CurrentDossier.Value, Model.CurrentContractNotice.Value
    /// and Model.CurrentPPI.Value directly, so they expect a model that already holds these values.
    /// </summary>
    public class OpportunityWorkAreaController : OpportunityWorkAreaControllerGenerated
    {
        #region Private constants

        protected const string STATE_OPPORTUNITY_ACTIVE_CSS = "ws_rc_opportunityDossierActive";
        protected const string STATE_OPPORTUNITY_AWARDED_CSS = "ws_rc_opportunityDossierAwarded";
        protected const string STATE_OPPORTUNITY_REPLIED_CSS = "ws_rc_opportunityDossierReplied";
        protected const string STATE_OPPORTUNITY_UNDER_ANALYSIS_CSS = "ws_rc_opportunityDossierUnderAnalysis";
        protected const string STATE_OPPORTUNITY_LOST_CSS = "ws_rc_opportunityDossierLost";
        protected const string STATE_OPPORTUNITY_DEFAULT_CSS = "ws_rc_opportunityDossierDefault";
        #endregion

        /// <inheritdoc/>
        public override StepMetaDataModel CurrentStep
        {
            // Reads and writes straight through to the model node, so the current step is stored
            // in the model and not on the controller instance.
            get { return Model.CurrentStep.Value; }
            set { Model.CurrentStep.Value = value; }
        }

        /// <inheritdoc/>
        public override IProcedureDocumentModel CurrentDocument { get { return Model.CurrentDossier.Value; } }

        /// <inheritdoc/>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea { get { return _divApprovalArea; } }

        /// <inheritdoc/>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                // Returns the model's own node, so a caller that changes its Value changes the
                // model directly.
                return Model.TaskApprovalModelKey;
            }
            set
            {
                // The setter copies only the incoming node's Value into the existing model node
                // and keeps the model's node instance. Passing a null node throws a
                // NullReferenceException.
                Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        #region Controller Properties

        /// <summary>
        /// Holds the include returned by InitializeClarificationsWidgetElement. It stays null until
        /// that override runs, and RefreshClarificationsWidget skips the widget in that case. The
        /// other six widget properties below follow the same pattern with their own initializer and
        /// refresh method.
        /// </summary>
        private MVCViewInclude<WidgetClarificationsController, WidgetClarificationsModel, OpportunityWorkAreaModel> ClarificationsWidget
        {
            get;
            set;
        }

        private MVCViewInclude<WidgetAnnouncementsController, WidgetAnnouncementsModel, OpportunityWorkAreaModel> AnnouncementsWidget
        {
            get;
            set;
        }

        private MVCViewInclude<WidgetOpportunityDocumentsController, WidgetOpportunityDocumentsModel, OpportunityWorkAreaModel> OpportunityDocumentsWidget
        {
            get;
            set;
        }

        private MVCViewInclude<WidgetObjectionsController, WidgetObjectionsModel, OpportunityWorkAreaModel> ObjectionsWidget
        {
            get;
            set;
        }

        private MVCViewInclude<WidgetErrorsAndOmissionsController, WidgetErrorsAndOmissionsModel, OpportunityWorkAreaModel> ErrorsAndOmissionsWidget
        {
            get;
            set;
        }

        private MVCViewInclude<WidgetMessagesForSupplierController, WidgetMessagesForSupplierModel, OpportunityWorkAreaModel> MessagesWidget
        {
            get;
            set;
        }

        private MVCViewInclude<WidgetRepliersListController, WidgetRepliersListModel, OpportunityWorkAreaModel> RepliersListWidget
        {
            get;
            set;
        }

        #endregion

        #region Controller Initializations

        /// <inheritdoc/>
        public override MVCViewInclude<WidgetClarificationsController,
                                        WidgetClarificationsModel,
                                        OpportunityWorkAreaModel>
            InitializeClarificationsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // Stores the include from the generated initializer before returning it, so a later
            // refresh reaches the same included controller that was placed on the page.
            return ClarificationsWidget = base.InitializeClarificationsWidgetElement(parent, item, rowIdxWidgetsRepeater);
        }

        /// <inheritdoc/>
        public override MVCViewInclude<WidgetAnnouncementsController,
                                        WidgetAnnouncementsModel,
                                        OpportunityWorkAreaModel>
            InitializeObjectAnnouncementsWidgetionsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // Captures the announcements include for RefreshAnnouncementsWidget, exactly as the
            // clarifications override does.
            return AnnouncementsWidget = base.InitializeObjectAnnouncementsWidgetionsWidgetElement(parent, item, rowIdxWidgetsRepeater);
        }

        /// <inheritdoc/>
        public override MVCViewInclude<WidgetOpportunityDocumentsController,
                                        WidgetOpportunityDocumentsModel,
                                        OpportunityWorkAreaModel>
            InitializeOpportunityDocumentsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            return OpportunityDocumentsWidget = base.InitializeOpportunityDocumentsWidgetElement(parent, item, rowIdxWidgetsRepeater);
        }

        /// <inheritdoc/>
        public override MVCViewInclude<WidgetObjectionsController,
                                        WidgetObjectionsModel,
                                        OpportunityWorkAreaModel>
            InitializeObjectionsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            return ObjectionsWidget = base.InitializeObjectionsWidgetElement(parent, item, rowIdxWidgetsRepeater);
        }

        /// <inheritdoc/>
        public override MVCViewInclude<WidgetErrorsAndOmissionsController,
                                        WidgetErrorsAndOmissionsModel,
                                        OpportunityWorkAreaModel>
            InitializeErrorsAndOmissionsWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            return ErrorsAndOmissionsWidget = base.InitializeErrorsAndOmissionsWidgetElement(parent, item, rowIdxWidgetsRepeater);
        }

        /// <inheritdoc/>
        public override MVCViewInclude<WidgetMessagesForSupplierController,
                                        WidgetMessagesForSupplierModel,
                                        OpportunityWorkAreaModel>
            InitializeMessagesWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            return MessagesWidget = base.InitializeMessagesWidgetElement(parent, item, rowIdxWidgetsRepeater);
        }

        /// <inheritdoc/>
        public override MVCViewInclude<WidgetRepliersListController,
                                        WidgetRepliersListModel,
                                        OpportunityWorkAreaModel>
            InitializeRepliersListWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgetsRepeater)
        {
            // Captures the repliers list include. Its refresh needs only the contract notice
            // identifier.
            return RepliersListWidget = base.InitializeRepliersListWidgetElement(parent, item, rowIdxWidgetsRepeater);
        }

        /// <inheritdoc/>
        public override void InitializeDossierMainInformationNotInterestedChangeElement()
        {
            // Runs the generated setup first, so the link's default visibility and triggers exist
            // before they are changed here.
            base.InitializeDossierMainInformationNotInterestedChangeElement();
            // Only a visible link on a page that has a dossier is adjusted. A hidden link keeps
            // the generated behaviour unchanged.
            if (_lnkDossierMainInformationNotInterestedChange.IsVisible.Value == true && Model.CurrentDossier != null)
            {
                // The link is changed only while the supplier has no submitted replies and either
                // confirming or unconfirming interest is allowed. A CanConfirmInterest or
                // CanUnConfirmInterest without a value counts as not allowed.
                if (Model.HasSubmittedReplies.Value == false && ((Model.CanConfirmInterest.HasValue && Model.CanConfirmInterest.Value == true) || (Model.CanUnConfirmInterest.HasValue && Model.CanUnConfirmInterest.Value == true)))
                {
                    if (Model.CurrentDossier.Value.InterestState.HasValue && Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.Interested)
                    {
                        // Clearing first removes the generated click triggers, so the only trigger
                        // left is the one that opens the not-interested popup. Without the clear,
                        // the generated triggers would stay attached next to the new one.
                        _lnkDossierMainInformationNotInterestedChange.OnClick.Clear();
                        _lnkDossierMainInformationNotInterestedChange.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                            AreaName = "Tendering",
                            ControllerName = "OpportunityWorkArea",
                            ActionName = "OpenShowRequestNotInterestedPopUp",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Get
                        });
                        // Returning here skips the small-company check below, which only applies
                        // to dossiers already marked NotInterested.
                        return;
                    }

                    // Example: a NotInterested dossier, LimitRepliesToSmallCompanies true and
                    // IsSmallCompany false give a disabled link whose tooltip shows the
                    // restriction text. If IsSmallCompany is true or unknown, or the limit is
                    // false or unknown, the link stays enabled.
                    if (Model.CurrentDossier.Value.InterestState.HasValue && Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.NotInterested && Model.LimitRepliesToSmallCompanies != null && Model.LimitRepliesToSmallCompanies.Value != null && Model.LimitRepliesToSmallCompanies.Value.Value && Model.IsSmallCompany != null && Model.IsSmallCompany.Value != null && Model.IsSmallCompany.Value.Value == false)
                    {
                        _lnkDossierMainInformationNotInterestedChange.IsEnabled = false;
                        _lnkDossierMainInformationNotInterestedChange.Title = Model.LimitRepliesToSmallCompaniesAltText;
                    }
                }
            }
        }

        /// <inheritdoc/>
        public override void InitializeDossierMainInformationShowInterestContextMenuElement()
        {
            // The base setup runs first, so the menu exists before its styling and entries are set
            // here.
            base.InitializeDossierMainInformationShowInterestContextMenuElement();
             // Sets the classes for the menu button and its content. The title and the button
             // title both use the same translated interest sentence.
             _cmDossierMainInformationShowInterestContextMenu.MenuButtonCssClass = "FenlalioShowInterestButton";
            _cmDossierMainInformationShowInterestContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_3";
            _cmDossierMainInformationShowInterestContextMenu.Title = new StringValueWrapper(BusinessLineSentences.TenderingMessages.InterestContextMenuTitle.Value);
            _cmDossierMainInformationShowInterestContextMenu.ButtonTitle = new StringValueWrapper(BusinessLineSentences.TenderingMessages.InterestContextMenuTitle.Value);

            // The first entry opens the interested popup through an AJAX GET that blocks the form
            // while the call runs. OpenShowRequestInterestedPopUpInternal answers it.
            var link = new MVCViewLink ()
            {
                CssClass = "ContextMenuItemsContainerWithCheckIcon",
                Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ImInterestedActionLabel.Value),
                OnClick = { new MVCViewElementCallActionTrigger ()
                {
                    AreaName = "Tendering",
                    ControllerName = "OpportunityWorkArea",
                    ActionName = "OpenShowRequestInterestedPopUp",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                }}
            };
            _cmDossierMainInformationShowInterestContextMenu.Links.Add(link);

            // The second entry targets OpenShowRequestNotInterestedPopUp, the same action the
            // not-interested change link is rewired to.
            var link2 = new MVCViewLink ()
            {
                CssClass = "ContextMenuItemsContainerWithErrorIcon",
                Text = new StringValueWrapper(BusinessLineSentences.TenderingMessages.ImNotInterestedActionLabel.Value),
                OnClick = { new MVCViewElementCallActionTrigger ()
                {
                    AreaName = "Tendering",
                    ControllerName = "OpportunityWorkArea",
                    ActionName = "OpenShowRequestNotInterestedPopUp",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                }}
            };
            _cmDossierMainInformationShowInterestContextMenu.Links.Add(link2);

            // Both entries are always added. When the procedure is known to be limited to small
            // companies and the current company is known not to be one, the whole menu is
            // disabled, gets the disabled button class and shows the restriction text as its
            // title. If either value is unknown, the menu stays enabled.
            if (Model.LimitRepliesToSmallCompanies != null && Model.LimitRepliesToSmallCompanies.Value != null && Model.LimitRepliesToSmallCompanies.Value.Value && Model.IsSmallCompany != null && Model.IsSmallCompany.Value != null && 
                Model.IsSmallCompany.Value.Value == false)
            {
                _cmDossierMainInformationShowInterestContextMenu.IsEnabled = new BooleanValueWrapper(false) ;
                _cmDossierMainInformationShowInterestContextMenu.MenuButtonNoContentCssClass = "FenlalioShowInterestButtonDisabled";
                _cmDossierMainInformationShowInterestContextMenu.Title = Model.LimitRepliesToSmallCompaniesAltText;
            }
        }

        /// <inheritdoc/>
        public override MVCViewSummaryWidget InitializeWidgetTeamManagementCell1TeamManagementElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Gives the team management summary widget the "img_users" icon class on its title,
            // after the generated initializer has built it.
            return ApplyIconToRightWidgets(base.InitializeWidgetTeamManagementCell1TeamManagementElement(parent, item, rowIdxWidgets), "img_users");
        }

        private MVCViewSummaryWidget ApplyIconToRightWidgets(MVCViewSummaryWidget widget, string cssClass)
        {
            // Overwrites any title class the generated initializer set. For "img_users" the result
            // is "img_format img_users".
            widget.WidgetTitleCssClass = "img_format " + cssClass;
            return widget;
        }

        /// <inheritdoc/>
        public override void InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZoneElement()
        {
            // The base setup creates the span, the container and the time zone text box that are
            // adjusted below.
            base.InitializeDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZoneElement();
            // When a time zone code is present, the span shows the translated label and the text
            // box's value in brackets. For example, the label "Timezone" and the value "GMT+1"
            // give "(Timezone GMT+1)". Otherwise the whole container is hidden.
            if (Model.TimeZoneCode.HasValue && Model.TimeZoneCode != null)
            {
                _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span.Text = new StringValueWrapper("(" + BusinessLineSentences.TenderingMessages.Timezone.Value + " " + _txtDossierTimeZone.Value + ")");
                _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone.IsVisible = new BooleanValueWrapper(true);
            }
            else
            {
                _divDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone.IsVisible = new BooleanValueWrapper(false);
            }
            // The raw time zone text box is hidden in both branches, since its value is shown only
            // through the span.
            _txtDossierTimeZone.IsVisible = new BooleanValueWrapper(false);
        }

        /// <inheritdoc/>
        public override void InitializePublicContractNoticeLinkElement()
        {
            // The base setup runs first. The span text is replaced only when the conditions below
            // hold.
            base.InitializePublicContractNoticeLinkElement();
            // The link text is built only when the span exists, the model marks the link area
            // visible, and a contract notice identifier is known. Otherwise the span keeps
            // whatever the generated initializer gave it.
            if (_spnPublicContractNoticeLink != null && Model.IsPublicContractNoticeLinkAreaVisible.HasValue
                && Model.IsPublicContractNoticeLinkAreaVisible.Value == true && Model.IsPublicContractNoticeLinkAreaVisible.Value != null
                && Model.ContractNoticeUID.HasValue)
            {
                // Passes the current contract notice's PPI and asks for the public, non-modal
                // variant of the view.
                var arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument() { Name = "PPI", Value = new StringValueWrapper(Model.CurrentContractNotice.Value.PPI.Value) },
                    new MVCViewArgument() { Name = "isFromPublicArea", Value = new BooleanValueWrapper(true) },
                    new MVCViewArgument() { Name = "isModal", Value = new BooleanValueWrapper(false) }
                };
                // The span's text becomes the absolute URL of the ContractNoticePhases View action
                // under the BLTemplate application's base path, with the three arguments above.
                _spnPublicContractNoticeLink.Text = new StringValueWrapper(MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.BLTemplate), null, "Tendering", "ContractNoticePhases", "View", arguments));
            }
        }

        /// <inheritdoc/>
        public override string GetInitActionName()
        {
            // Returns the text form of Model.InitAction, so the model decides which action the
            // page starts with.
            return Model.InitAction.ToString();
        }

        /// <inheritdoc/>
        public override void RefresPageElements()
        {
            // Rebuilds every element from the current model before anything is rendered, so the
            // markup written below matches the model as it is now.
            InitializeElements();
            // Only these containers and the widgets form are written to the response, and in this
            // order.
            using (var writer = CreateHtmlTextWriter())
            {
                _divToolBarDiv.Render(writer);
                _divWorkAreaMainInfoContainerDiv.Render(writer);
                _divWorkAreaTimelineContainerDiv.Render(writer);
                _divWorkAreaCentralWorkspaceContainerDivCtzRepliesWidgetBlock.Render(writer);
                // The widgets form is initialized again right before it is rendered, after the
                // containers above have been written.
                InitializeWidgetsFormElement();
                _frmWidgetsForm.Render(writer);
                // The widget refreshes run last, after the markup above is written. Each one is
                // skipped when its include was never created or has no included controller.
                RefreshClarificationsWidget();
                RefreshAnnouncementsWidget();
                RefreshOpportunityDocumentsWidget();
                RefreshErrorsAndOmissionsWidget();
                RefreshObjectionsWidget();
                RefreshMessagesWidget();
                RefreshRepliersListWidget();
            }
        }

        /// <summary>
        /// Reloads clarifications from the dossier id, the request id, the notice PPI and the
        /// current PPI id. The last argument is passed as false.
        /// </summary>
        private void RefreshClarificationsWidget()
        {
            if (ClarificationsWidget != null && ClarificationsWidget.IncludedController != null)
            {
                ClarificationsWidget.IncludedController.RefreshWidget(Model.CurrentDossier.Value.UniqueIdentifier, Model.CurrentContractNotice.Value.RequestUniqueIdentifier, Model.CurrentContractNotice.Value.PPI, Model.CurrentPPI.Value.UniqueIdentifier, false);
            }
        }

        private void RefreshAnnouncementsWidget()
        {
            if (AnnouncementsWidget != null && AnnouncementsWidget.IncludedController != null)
            {
                // Announcements take the dossier id, the request id, the current PPI id and the
                // contract notice id, in that order.
                AnnouncementsWidget.IncludedController.RefreshWidget(Model.CurrentDossier.Value.UniqueIdentifier, Model.CurrentContractNotice.Value.RequestUniqueIdentifier, Model.CurrentPPI.Value.UniqueIdentifier, Model.CurrentContractNotice.Value.UniqueIdentifier);
            }
        }

        private void RefreshOpportunityDocumentsWidget()
        {
            if (OpportunityDocumentsWidget != null && OpportunityDocumentsWidget.IncludedController != null)
            {
                // Opportunity documents need only the dossier id and the contract notice id.
                OpportunityDocumentsWidget.IncludedController.RefreshWidget(Model.CurrentDossier.Value.UniqueIdentifier,Model.CurrentContractNotice.Value.UniqueIdentifier);
            }
        }

        private void RefreshObjectionsWidget()
        {
            if (ObjectionsWidget != null && ObjectionsWidget.IncludedController != null)
            {
                // Objections take the dossier id, the request id and the current PPI id.
                ObjectionsWidget.IncludedController.RefreshWidget(Model.CurrentDossier.Value.UniqueIdentifier, Model.CurrentContractNotice.Value.RequestUniqueIdentifier, Model.CurrentPPI.Value.UniqueIdentifier);
            }
        }

        private void RefreshErrorsAndOmissionsWidget()
        {
            if (ErrorsAndOmissionsWidget != null && ErrorsAndOmissionsWidget.IncludedController != null)
            {
                // Same values as the clarifications call but in a different order: the notice PPI
                // and the current PPI id come before the request id. Keep each call matched to its
                // own widget's signature.
                ErrorsAndOmissionsWidget.IncludedController.RefreshWidget(Model.CurrentDossier.Value.UniqueIdentifier, Model.CurrentContractNotice.Value.PPI, Model.CurrentPPI.Value.UniqueIdentifier, Model.CurrentContractNotice.Value.RequestUniqueIdentifier, false);
            }
        }

        private void RefreshMessagesWidget()
        {
            if (MessagesWidget != null && MessagesWidget.IncludedController != null)
            {
                // Messages take the dossier id, the current PPI id and the contract notice id.
                MessagesWidget.IncludedController.RefreshWidget(Model.CurrentDossier.Value.UniqueIdentifier, Model.CurrentPPI.Value.UniqueIdentifier, Model.CurrentContractNotice.Value.UniqueIdentifier);
            }
        }

        private void RefreshRepliersListWidget()
        {
            if (RepliersListWidget != null && RepliersListWidget.IncludedController != null)
            {
                RepliersListWidget.IncludedController.RefreshWidget(Model.CurrentContractNotice.Value.UniqueIdentifier);
            }
        }
        #endregion

        #region Controller Actions

        /// <inheritdoc/>
        protected override ActionResult RefreshContractNoticeInternal()
        {
            // Saves the context URL before reloading, because OnAfterFillModel overwrites
            // CurrentContextUrl with the raw URL of this refresh request. Restoring it afterwards
            // keeps the page's own URL for later message links.
            var contextUrl = Model.CurrentContextUrl.Value;
            // Reloads the model for the same dossier and for the contract notice chosen through
            // CurrentContractNoticeByUniqueIdentifier.
            CallInitTransactionToFillModel(Model.CurrentDossier.Value.UniqueIdentifier.Value, Model.CurrentContractNoticeByUniqueIdentifier.Value);
            // Runs the post-fill step explicitly, since CallInitTransactionToFillModel does not
            // call it.
            OnAfterFillModel();
            Model.CurrentContextUrl.Value = contextUrl;
            // Writes the refreshed containers and widgets straight into the response; the
            // EmptyResult adds nothing further.
            RefresPageElements();
            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult OpenShowRequestInterestedPopUpInternal()
        {
            // The approval check blocks only when the value is known and false. A missing or
            // unknown approval lets the popup open.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.Value.HasValue)
            {
                if (Model.IsCompanyOrCompanyGroupApproved.Value.Value == false)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToShowInterest.Value);
                    return new EmptyResult();
                }
            }

            // The trigger is rendered wrapped in script tags into the response. The throwaway span
            // passed to Render only supplies this controller as context.
            using (var writer = CreateHtmlTextWriter())
            {
                new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    // The modal loads ShowInterest/ShowInterest at 550 by 200 with the contract
                    // notice id. CallBackUrl points back to HandleShowInterestCallback with this
                    // model's key, so the popup's result is applied to the same model.
                    ModalDialogId = "InterestedModal",
                    ControllerName = "ShowInterest",
                    ActionName = "ShowInterest",
                    AreaName = "Tendering",
                    WrapWithScriptTags = true,
                    IframeScrollBar = false,
                    ShowTitle = true,
                    ModalClose = true,
                    DialogHeight = 200,
                    DialogWidth = 550,
                    Title = BusinessLineSentences.TenderingMessages.ShowInterestOpportunity.Value,
                    Arguments = new MVCViewArgumentCollection() 
                    {  
                        new MVCViewArgument() {
                            Name = "ContractNoticeUniqueIdentifier",
                            Value = Model.CurrentContractNotice.Value.UniqueIdentifier
                        } 
                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "OpportunityWorkArea", "HandleShowInterestCallback")
                }.Render(new MVCViewSpan() { Controller = this }, writer);
            }

            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult OpenShowRequestNotInterestedPopUpInternal()
        {
            // Same approval gate as the interested popup, but with the sentence for rejecting
            // interest.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.Value.HasValue)
            {
                if (Model.IsCompanyOrCompanyGroupApproved.Value.Value == false)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToRejectInterest.Value);
                    return new EmptyResult();
                }
            }

            using (var writer = CreateHtmlTextWriter())
            {
                new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    // Mirrors the interested popup but loads the ShowNotInterested action under
                    // its own dialog id. It shares the HandleShowInterestCallback callback.
                    ModalDialogId = "NotInterestedModal",
                    ControllerName = "ShowInterest",
                    ActionName = "ShowNotInterested",
                    AreaName = "Tendering",
                    WrapWithScriptTags = true,
                    IframeScrollBar = false,
                    ShowTitle = true,
                    ModalClose = true,
                    DialogHeight = 200,
                    DialogWidth = 550,
                    Title = BusinessLineSentences.TenderingMessages.ShowNotInterestOpportunity.Value,
                    Arguments = new MVCViewArgumentCollection() 
                    {  
                        new MVCViewArgument() {
                            Name = "contractNoticeUniqueIdentifier",
                            Value = Model.CurrentContractNotice.Value.UniqueIdentifier
                        } 
                    },
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "OpportunityWorkArea", "HandleShowInterestCallback")
                }.Render(new MVCViewSpan() { Controller = this }, writer);
            }

            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult HandleShowInterestCallbackInternal()
        {
            // Looks up the popup's model by the key passed to the callback. When none is found,
            // nothing changes and an empty result is returned.
            ShowInterestModel popupModel = GetModelInstance<ShowInterestModel>(HandleShowInterestCallbackPopupModelKey);

            if (popupModel != null)
            {
                // Copies the interest state chosen in the popup onto the current dossier in this
                // model.
                Model.CurrentDossier.Value.InterestState.Value = popupModel.OpportunityDossierInterestState.Value;
                if (popupModel.Message.HasValue && !string.IsNullOrEmpty(popupModel.Message.Value))
                {
                    // The popup's message type is cast to MessageType when it is set; otherwise
                    // the message is shown as Success. A missing or empty message adds nothing.
                    Messages.Add(new MVCViewMessage() { Text = popupModel.Message.Value, MessageType = popupModel.MessageType.Value != null ? (MessageType)popupModel.MessageType.Value.Value : MessageType.Success });
                }

                // A step redirect happens only when the popup returned both a step and a non-empty
                // dossier unique identifier.
                if (popupModel.InterestStepMetaData.Value != null && !string.IsNullOrEmpty(popupModel.InterestDossierUniqueIdentifier.Value))
                {
                    RedirectToStep(popupModel.InterestStepMetaData.Value, popupModel.InterestDossierUniqueIdentifier.Value);
                }

                // The redirect to Index for the current dossier is always written afterwards,
                // including when RedirectToStep was called first.
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("DocUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value);
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(writer, "Tendering", "OpportunityWorkArea", "Index", parameters);
                }
            }

            return new EmptyResult();
        }
        /// <inheritdoc/>
        protected override ActionResult OnTeamChangedInternal()
        {
            // A team change reloads the work area Index for the same dossier, so every area is
            // rebuilt from a fresh model.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("DocUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value);
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "OpportunityWorkArea", "Index", parameters);
            }

            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult GoToManagementInternal()
        {
            using (var writer = CreateHtmlTextWriter())
            {
                // Leaves the work area for the dossier workspace Index, with no route values.
                WriteRedirectToAction(writer, "Tendering", "OpportunityDossierWorkspace", "Index", null);
            }

            return new EmptyResult();
        }

        #endregion

        #region Helpers

        private string GetOpportunityDossierStateCssClass(OpportunityDossierStateDataContract DossierState)
        {
            switch (DossierState)
            {

                case OpportunityDossierStateDataContract.Active:
                    return STATE_OPPORTUNITY_ACTIVE_CSS;
                case OpportunityDossierStateDataContract.Awarded:
                    return STATE_OPPORTUNITY_AWARDED_CSS;
                case OpportunityDossierStateDataContract.Replied:
                    return STATE_OPPORTUNITY_REPLIED_CSS;
                case OpportunityDossierStateDataContract.UnderAnalysis:
                    return STATE_OPPORTUNITY_UNDER_ANALYSIS_CSS;
                case OpportunityDossierStateDataContract.Lost:
                    return STATE_OPPORTUNITY_LOST_CSS;
                default:
                    return STATE_OPPORTUNITY_DEFAULT_CSS;
            }
        }

         /// <inheritdoc/>
        protected override StringValueWrapper DecodeHtmlDescription(object arg0)
        {
            // Wraps the text in a paragraph whose title repeats it; the stored text is decoded
            // once and encoded for the page. For example "a &amp; b" becomes
            // "<p title="a &amp; b">a &amp; b</p>". A null argument gives null.
            if (arg0 != null)
            {
                var value = arg0 as StringValueNode;
                string plainText = HttpUtility.HtmlDecode((string)value);
                value = (StringValueNode)("<p title=\"" + HttpUtility.HtmlAttributeEncode(plainText) + "\">" + HttpUtility.HtmlEncode(plainText));
                value = (StringValueNode)((string)value + "</p>");

                if (value.HasValue)
                {
                    return new StringValueWrapper(value.Value);
                }
            }
            return null;
        }
        #endregion

        #region PrivateActions

        private void CallInitTransactionToFillModel(string DocUniqueIdentifier, string ContractNoticeByUniqueIdentifier)
        {
            if (!AvoidCallingInitTransaction)
            {
                Model.ContractNoticesFull.Value = null;
                InitOpportunityWorkAreaModelResponseMessage response = null;
                using (TenderingServiceClient Client = new TenderingServiceClient())
                {
                    response = Client.InitOpportunityWorkAreaModel(new InitOpportunityWorkAreaModelRequestMessage(CurrentUserContext)
                    {
                        DocUniqueIdentifier = DocUniqueIdentifier,
                        ContractNoticeByUniqueIdentifier = ContractNoticeByUniqueIdentifier
                    });
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Opportunity Dossier Work Area"));
            }
        }

        #endregion

        #region Controller Methods

        /// <summary>
        /// Is called right after the controller initialize its elements.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            // Each span's tooltip repeats its visible text. This runs after initialization, so the
            // texts copied here are the final ones.
            _spnDossierMainInformationTitleAndRef.Title = _spnDossierMainInformationTitleAndRef.Text;
            _spnDossierMainInformationUniqueId.Title = _spnDossierMainInformationUniqueId.Text;
            _spnDossierMainInformationTypeAndPhases.Title = _spnDossierMainInformationTypeAndPhases.Text;
            _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address.Title = _spnDossierMainInfoDetailBoxContainerLeftArea_BusinessOperation_Location_Address.Text;
            _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span.Title = _spnDossierMainInfoDetailBoxContainerBottomLeftAreaBottom_TimeZone_Span.Text;

            //Adding Button Fix JavaScript to all the controllers using this Controller
            var script = new MVCViewScript(null);
            // The script is added to the main info container. Its jQuery ready wrapper calls
            // OpportunityWorkAreaButtonsFix once the page has loaded, so that function must exist
            // on the client page.
            script.AddAttributes[new StringValueWrapper("type")] = new StringValueWrapper("text/javascript");
            script.Id = "scr_OpportunityWorkAreaButtonsFixScript";
            script.Text = new StringValueWrapper("\n" +
                                                "$(function(){OpportunityWorkAreaButtonsFix();});" +
                                                "\n");
            _divWorkAreaMainInfoContainerDiv.ChildElements.Add(script);
        }

		/// <summary>
        /// Is called right after the model is filled.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            // Records the URL of the request that filled the model. RefreshContractNoticeInternal
            // saves and restores the earlier value around its own reload.
            Model.CurrentContextUrl.Value = Request.RawUrl;

            // Evaluates the team alert for the current user against the dossier's team and profile
            // document, with Admin, Review and Write combined into one flags value.
            Model.ShowTeamAlert.Value = DossierHelper.ValidateTeamsAreaAlert(Model.CurrentDossier.Value.Team.Value, CurrentUserContext.UserCode, Model.CurrentDossier.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.Admin|PermissionLevelsDataContract.Review|PermissionLevelsDataContract.Write);

            // Credit figures are looked up only when access is known to be missing. Unknown access
            // leaves them unset.
            if (Model.HasAccessToContractNotice.HasValue && Model.HasAccessToContractNotice.Value == false)
            {
                var credit = CreditManagementHelper.GetCreditDetailsByAction(this, "ViewAction.BusinessLine.BusinessLine.Tendering.OpportunityWorkArea.OpportunityWorkArea.BuyAccessToContractNotice");
                Model.OpportunityAvailablePoints.Value = credit.Balance;
                // Stores the cost per use as a positive number, so a credit recorded as -5 is
                // shown as 5.
                Model.OpportunityPointPerUse.Value = Math.Abs(credit.Credit);
            }
        }

        /// <inheritdoc/>
        public override void InitializeDossierMainInformationDossierStateElement()
        {
            base.InitializeDossierMainInformationDossierStateElement();
            // The override colour is used only when the manual override flag is true and an
            // override base state exists; otherwise the dossier's own base state decides. Both
            // branches read Value.Value, so the chosen state must hold a value.
            if (Model.CurrentDossier.Value.ManualStateOverride.HasValue && Model.CurrentDossier.Value.ManualStateOverride.Value == true &&  Model.CurrentDossier.Value.BaseStateOverride.HasValue)
            {
                _spnDossierMainInformationDossierState.CssClass = OpportunityDossierHelper.GetColorBaseStateCSS(Model.CurrentDossier.Value.BaseStateOverride.Value.Value);
            }
            else
            {
                _spnDossierMainInformationDossierState.CssClass = OpportunityDossierHelper.GetColorBaseStateCSS(Model.CurrentDossier.Value.BaseState.Value.Value);
            }
            
        }

        /// <inheritdoc/>
        public override void InitializeDossierMainInformationNotInterestedLabelElement()
        {
            base.InitializeDossierMainInformationNotInterestedLabelElement();
            // Only a dossier with a known interest state changes the label; otherwise the
            // generated text, title and alt stay as they are.
            if (Model.CurrentDossier != null && Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.InterestState != null && Model.CurrentDossier.Value.InterestState.HasValue)
            {
                var interestState = Model.CurrentDossier.Value.InterestState;
                // Interested and NotInterested each get their own sentence. Any other state keeps
                // the text from the generated initializer.
                if (interestState.Value.Equals(RelatedPPIStateDataContract.Interested))
                {
                    _spnDossierMainInformationNotInterestedLabel.Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceInterest;
                }
                else if (Model.CurrentDossier.Value.InterestState.Value.Value.Equals(RelatedPPIStateDataContract.NotInterested))
                {
                    _spnDossierMainInformationNotInterestedLabel.Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkspaceNotInterest;
                }
                // Title and Alt follow the final text in every branch, including when the text was
                // left unchanged.
                _spnDossierMainInformationNotInterestedLabel.Title = _spnDossierMainInformationNotInterestedLabel.Text;
                _spnDossierMainInformationNotInterestedLabel.Alt = _spnDossierMainInformationNotInterestedLabel.Text;
            }
        }

        /// <inheritdoc/>
        public override void InitializeActionsContextMenuElement()
        {
            base.InitializeActionsContextMenuElement();
            // The menu gets its button title and the "_4" family of classes before any entries are
            // added.
            _cmActionsContextMenu.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _cmActionsContextMenu.CssClass = "ContextMenu4";
            _cmActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";
            // The message-to-buyer entry needs all of these: a visible RepliesWidget region in the
            // current step, an Interested dossier, and a contract notice with a request id. It
            // posts to SendMessageToBuyerDossier with the model key.
            if (Model.CurrentStep.Value.Regions.Value.ChildNodes.Where(o => o.Value.Name.Value == RegionTypeName.RepliesWidget.ToString() && o.Value.IsVisible).Count() > 0 && Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.Interested && Model.CurrentContractNotice.HasValue && Model.CurrentContractNotice.Value.RequestUniqueIdentifier.HasValue)
            {
                var createMessageLink = new MVCViewLink()
                {
                    Id = "createMessageLink",
                    Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateMessage,
                    OnClick = { new MVCViewElementCallActionTrigger ()
                    {
                        AreaName = "Tendering",
                        ControllerName = "OpportunityWorkArea",
                        ActionName = "SendMessageToBuyerDossier",
                        UseAjax = true,
                        IncludeModelKey = true,
                        Method = HttpVerbs.Post
                    }}
                };
                _cmActionsContextMenu.Links.Add(createMessageLink);
            }

            // Task creation is offered only to Interested dossiers. It redirects to the
            // Marketplace UserTaskEdit CreateForDossier action with the dossier id, the "SUPLIER"
            // side value and the return label and URL.
            if (Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.Interested)
            {
                var createTaskLink = new MVCViewLink()
                {
                    Id = "createTaskLink",
                    Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateTask,
                    OnClick = { new MVCViewElementRedirectToActionTrigger ()
                    {
                        ReleaseName = "Marketplace",
                        AreaName = "Tendering",
                        ControllerName = "UserTaskEdit",
                        ActionName = "CreateForDossier",
                        Arguments = new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument()
                            {
                                Name = "DossierUniqueIdentifier",
                                Value = new StringValueWrapper(Model.CurrentDossier.Value.UniqueIdentifier.Value)
                            },
                            new MVCViewArgument()
                            {
                                Name = "DossierSide",
                                Value = new StringValueWrapper("SUPLIER")
                            },
                            new MVCViewArgument() 
                            {
                                Name = "prevCtxLbl", 
                                Value = Model.PreviousContextLabel
                            }, 
                            new MVCViewArgument() 
                            { 
                                Name = "prevCtxUrl", 
                                Value = Model.CurrentUrl
                            }
                        }
                    }}
                };
                // Applies the service action configuration for "UserTaskEdit.CreateForDossier" to
                // the task link before it is added to the menu.
                GetServiceActionConfiguration(new List<string>() { "UserTaskEdit.CreateForDossier" }, createTaskLink);
                _cmActionsContextMenu.Links.Add(createTaskLink);
            }
            {
                // The clarification entry depends only on this model flag. A flag without a value
                // leaves the entry out.
                if (Model.IsCreateClarificationAvailable.HasValue && Model.IsCreateClarificationAvailable.Value == true)
                {
                    var createClarificationLink = new MVCViewLink()
                    {
                        Id = "createClarificationLink",
                        Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateClarification,
                        OnClick = { new MVCViewElementCallActionTrigger ()
						{
							// This entry and the errors-and-omissions entry both post to
							// CreateMessage with the model key, and only the MessageBoxName
							// argument tells them apart. CreateMessageInternal works with the box
							// name found in CreateMessageMessageBoxName.
							AreaName = "Tendering",
							ControllerName = "OpportunityWorkArea",
							ActionName = "CreateMessage",
							UseAjax = true,
							IncludeModelKey = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection()
							{
								new MVCViewArgument() 
								{ 
									Name = "MessageBoxName", 
									Value = new StringValueWrapper("Clarifications") 
								}
							}
						}}
                    };
                    _cmActionsContextMenu.Links.Add(createClarificationLink);
                }
            }
            {
                // Added only when the errors-and-omissions flag is known and true. The box name
                // passed is "ErrorsAndOmissions".
                if (Model.IsCreateErrorsAndOmissionsAvailable.HasValue && Model.IsCreateErrorsAndOmissionsAvailable.Value == true)
                {
                    var createErrorsAndOmissionsLink = new MVCViewLink()
                    {
                        Id = "createErrorsAndOmissionsLink",
                        Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateErrorsAndOmissions,
                        OnClick = { new MVCViewElementCallActionTrigger ()
						{
							AreaName = "Tendering",
							ControllerName = "OpportunityWorkArea",
							ActionName = "CreateMessage",
							UseAjax = true,
							IncludeModelKey = true,
							Method = HttpVerbs.Post,
							Arguments = new MVCViewArgumentCollection()
							{
								new MVCViewArgument() 
								{ 
									Name = "MessageBoxName", 
									Value = new StringValueWrapper("ErrorsAndOmissions") 
								}
							}
						}}
                    };
                    _cmActionsContextMenu.Links.Add(createErrorsAndOmissionsLink);
                }
            }
            {
                {
                    {
                        {
                            {
                                {
                                    // The reply entry posts to CreateReply, which repeats its own
                                    // approval, small-company and team checks before creating
                                    // anything.
                                    if (Model.IsCreateReplyActionAvailable.Value == true)
                                    {
                                        var createSubmitReplyLink = new MVCViewLink()
                                        {
                                            Id = "createReplyLink",
                                            Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReply,
                                            OnClick = { new MVCViewElementCallActionTrigger ()
											{
												AreaName = "Tendering",
												ControllerName = "OpportunityWorkArea",
												ActionName = "CreateReply",
												UseAjax = true,
												IncludeModelKey = true,
												Method = HttpVerbs.Post
											}}
                                        };
                                        _cmActionsContextMenu.Links.Add(createSubmitReplyLink);
                                    }

                                    // The delivery panel opens in a scrollable modal with the
                                    // dossier id and the return label and URL as arguments.
                                    if (Model.IsDeliveryPanelAvailable.Value.Value == true)
                                    {
                                        var goToWeightsLink = new MVCViewLink()
                                        {
                                            Id = "deliveryPanelLink",
                                            Text = BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaGoToDeliveryPanel,
                                            OnClick = { new MVCViewElementOpenPageInModalDialogBoxTrigger ()
											{
												AreaName = "Tendering",
												ControllerName = "DeliveryPanel",
												ModalDialogId = "OpportunityOptionsDeliveryPanelModalId",
												IframeScrollBar = true,
												ShowTitle = true,
												ModalClose = true,
												ActionName = "Index",
												Title = BusinessLineSentences.TenderingMessages.DeliveryPanelModalTitle.Value,
												Arguments = new MVCViewArgumentCollection() 
												{ 
													new MVCViewArgument() { Name = "OpportunityDossierUniqueIdentifier", Value = new StringValueWrapper(Model.CurrentDossier.Value.UniqueIdentifier.Value)}, 
													new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.PreviousContextLabel}, 
													new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl}
												}
											}}
                                        };
                                        _cmActionsContextMenu.Links.Add(goToWeightsLink);
                                    }

                                    // When the menu ends up with no entries at all, counting any
                                    // added by the base initializer, it is disabled rather than
                                    // shown empty.
                                    if (_cmActionsContextMenu.Links == null || (_cmActionsContextMenu.Links != null && _cmActionsContextMenu.Links.Count == 0))
                                    {
                                        _cmActionsContextMenu.IsEnabled = BooleanValueWrapper.FALSE;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <inheritdoc/>
        protected override ActionResult ContractNoticeLinkVisibilityInternal()
        {
            // Each call flips the visibility flag, so two calls in a row restore the first state.
            // Only the public notice container is then initialized again and rendered.
            Model.IsPublicContractNoticeLinkVisible.Value = !Model.IsPublicContractNoticeLinkVisible.Value;
            InitializePublicContractNoticeElement();
            using (var writer = CreateHtmlTextWriter())
            {
                _divPublicContractNotice.Render(writer);
            }
            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult BuyAccessToContractNoticeInternal()
        {
            // Grants access to the current contract notice for the current company alone, recorded
            // with the ServicePanel access method.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                client.SaveContractNoticeAccessList(new SaveContractNoticeAccessListRequestMessage(CurrentUserContext)
                {
                    CNUniqueIdentifier = Model.CurrentContractNotice.Value.UniqueIdentifier.Value,
                    CompanyCodeList = new CustomListDataContract<string>() { CurrentUserContext.CurrentCompanyCode },
                    AccessMethod = ContractNoticeAccessMethodDataContract.ServicePanel,
                    HasAccess = true
                });
            }

            // Sets the model flag before delegating to the base action, which produces the result
            // returned to the client.
            Model.HasAccessToContractNotice.Value = true;
            return base.BuyAccessToContractNoticeInternal();
        }

        /// <inheritdoc/>
        protected override ActionResult SendMessageToBuyerDossierInternal()
        {
            long messageId;
            // messageUID starts as Guid.Empty and is replaced by the identifier from the service
            // response.
            Guid messageUID = new Guid();
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                // Creates a general message through the buyer dossier's message box. The dossier
                // name, the current context URL and the request reference describe the procedure,
                // and the two PPIs identify the supplier and buyer sides.
                OpportunityDossierWorkAreaCreateGeneralMessageResponseMessage response = client.OpportunityDossierWorkAreaCreateGeneralMessage(new OpportunityDossierWorkAreaCreateGeneralMessageRequestMessage(CurrentUserContext)
                {
                    BuyerDossierMsgBoxAddress = Model.CurrentContractNotice.Value.MessageBoxBuyerDossierAddress.Value,
                    DossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
                    SupplierPPI = Model.CurrentDossier.Value.PPI.Value,
                    BuyerPPI = Model.CurrentContractNotice.Value.PPI.Value,
                    MessageSide = MessageOriginSideDataContract.BuyerDossier,
                    ProcedureDescrition = Model.CurrentDossier.Value.Name.Value,
                    ProcedureLink = Model.CurrentContextUrl.Value,
                    RequestUniqueIdentifier = Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value,
                    ProcedureReference = Model.CurrentContractNotice.Value.RequestReference.Value
                });
                messageUID = response.MessageUniqueIdentifier;
                messageId = response.MessageId;
            }

            using (var writer = CreateHtmlTextWriter())
            {
                // Sends the user to the message editor with the new message's id and unique id,
                // the return label and URL, and the dossier id.
                WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", "Edit",
                         new Dictionary<string, object>()
                                                {
                                                    { "Id", messageId },
                                                    { "UniqueIdentifier", messageUID },
                                                    { "PrevCtxLbl", Model.PreviousContextLabel.Value },
                                                    { "PrevCtxUrl", Model.CurrentUrl.Value },
                                                    { "OpportunityDossierUniqueIdentifier",
                                                        Model.CurrentDossier.Value.UniqueIdentifier.Value }
                                                });
            }

            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult CreateMessageInternal()
        {
            // Validation runs first. A null result means the message may be created; any other
            // result is shown as it is and no service call is made.
            IMessage mandatoryFieldsMessage = ValidateIfCanCreateMessage(CreateMessageMessageBoxName, Model.CurrentDossier.Value.PPI.Value, Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value);
            if (mandatoryFieldsMessage == null)
            {
                long messageId;
                Guid messageUID = new Guid();
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The box named in CreateMessageMessageBoxName receives the new message, with
                    // attachments enabled and the current company and user as author.
                    CreateMessageResponseMessage response = client.CreateMessage(new CreateMessageRequestMessage(CurrentUserContext)
                    {
                        RequestUniqueIdentifier = Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value,
                        SupplierPPI = Model.CurrentDossier.Value.PPI.Value,
                        BuyerPPI = Model.CurrentContractNotice.Value.PPI.Value,
                        MessageSide = MessageOriginSideDataContract.BuyerDossier,
                        OpportunityUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
                        MessageBoxUniqueName = CreateMessageMessageBoxName,
                        CompanyCode = CurrentUserContext.CurrentCompanyCode,
                        UserCode = CurrentUserContext.UserCode,
                        EnableAttachments = true,
                        ProcedureReference = Model.CurrentContractNotice.Value.RequestReference.Value,
                        ProcedureDescrition = Model.CurrentDossier.Value.Name.Value,
                        ProcedureLink = Model.CurrentContextUrl.Value
                    });
                    messageId = response.MessageId;
                    messageUID = response.MessageUniqueIdentifier;
                }

                using (var writer = CreateHtmlTextWriter())
                {
                    // After creation the editor opens with the same argument set as in
                    // SendMessageToBuyerDossierInternal.
                    WriteRedirectToAction(writer, "Tendering", "ProcedureMessage", "Edit",
                        new Dictionary<string, object>()
                    {
                        { "Id", messageId },
                        { "UniqueIdentifier", messageUID },
                        { "PrevCtxLbl", Model.PreviousContextLabel.Value },
                        { "PrevCtxUrl", Model.CurrentUrl.Value },
                        { "OpportunityDossierUniqueIdentifier",
                            Model.CurrentDossier.Value.UniqueIdentifier.Value }
                    });
                }
            }
            else
            {
                // The validation message keeps its own type when it is shown.
                AddMessageToPanel(mandatoryFieldsMessage.MessageType, mandatoryFieldsMessage.Text);
            }

            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult CreateReplyInternal()
        {
            // Same approval gate as the interest popups, with a reply-specific warning. An unknown
            // approval lets the request through.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.Value.HasValue)
            {
                if (Model.IsCompanyOrCompanyGroupApproved.Value.Value == false)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToReply.Value);
                    return new EmptyResult();
                }
            }

            // Blocked only when the restriction is known to be on and the company is known not to
            // be small.
            if (Model.LimitRepliesToSmallCompanies != null && Model.LimitRepliesToSmallCompanies.Value.HasValue && Model.LimitRepliesToSmallCompanies.Value.Value && Model.IsSmallCompany != null && Model.IsSmallCompany.Value.HasValue && Model.IsSmallCompany.Value.Value == false)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                return new EmptyResult();
            }

            // Without a team on the current PPI, only a warning is added; the else branches below
            // do not run, so no reply is created.
            if (Model.CurrentPPI.Value.Team.Value == null)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyTeamValidation.Value);
            }
            else if (Model.CurrentContractNotice.HasValue && !string.IsNullOrEmpty(Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value) && !string.IsNullOrEmpty(Model.CurrentDossier.Value.PPI.Value))
            {
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // DocUniqueName comes from the OpenPanel action parameter of the current step.
                    // The reply is looked up for the dossier's PPI.
                    var response = client.GetProcedureReplyIdentifier(new GetProcedureReplyIdentifierRequestMessage(CurrentUserContext)
                    {
                        DocUniqueName = Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.OpenPanel, "DocUniqueName"),
                        PPI = Model.CurrentDossier.Value.PPI.Value
                    });

                    // Turns the DorviFen from the response into the step model that GetStepUrl
                    // needs to build the target address.
                    var dorviFen = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    // The success sentence receives the created reply identifier in its first
                    // format slot.
                    AddMessageToPanel(MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplySuccess.Value, response.CreatedReplyUniqueIdentifier));

                    // Example: the identifier "abc" becomes the ASCII bytes 97, 98, 99 and the Val
                    // argument "YWJj". Characters outside ASCII turn into '?' before encoding.
                    var encodedBytes = System.Text.Encoding.ASCII.GetBytes(response.CreatedReplyUniqueIdentifier);
                    var val = Convert.ToBase64String(encodedBytes);
                    // The step URL also carries the dossier id, the request id and the return URL
                    // and label for this page.
                    var arguments = new Dictionary<string, object>()
                                                                    {
                                                                        {"Val", val},
                                                                        {"ODUnique", Model.CurrentDossier.Value.UniqueIdentifier.Value },
                                                                        {"PRUnique", Model.CurrentContractNotice.Value.RequestUniqueIdentifier.Value }
                                                                        ,{"prevCtxUrl", new StringValueWrapper(Model.CurrentUrl.Value)}
                                                                        ,{"prevCtxLbl", Model.PreviousContextLabel}
                                                                    };

                    string stepUrl = ProcedureProfileRuntime.GetStepUrl(dorviFen, response.CreatedReplyUniqueIdentifier, arguments);

                    // The redirect is written only when a step URL was produced. Otherwise the
                    // user sees just the success message.
                    if (!string.IsNullOrEmpty(stepUrl))
                    {
                        using (var writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, stepUrl);
                        }
                    }
                }
            }
            else
            {
                // Without a request id or a dossier PPI, a reply is created from scratch for the
                // dossier and its step is opened with no extra arguments.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    var response = client.CreateProcedureReplyFromScratch(new CreateProcedureReplyFromScratchRequestMessage(CurrentUserContext)
                    {
                        DocUniqueName = Model.CurrentStep.Value.GetActionParameterValue(ActionTypeName.OpenPanel, "DocUniqueName"),
                        PPI = Model.CurrentDossier.Value.PPI.Value,
                        OpportunityDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value
                    });

                    var dorviFen = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);

                    AddMessageToPanel(MessageType.Success, string.Format(BusinessLineSentences.TenderingMessages.OpportunityDossierWorkAreaCreateReplyScratchSuccess.Value, response.CreatedReplyUniqueIdentifier));
                    string stepUrl = ProcedureProfileRuntime.GetStepUrl(dorviFen, response.CreatedReplyUniqueIdentifier, null);

                    if (!string.IsNullOrEmpty(stepUrl))
                    {
                        using (var writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, stepUrl);
                        }
                    }
                }
            }

            return new EmptyResult();
        }

        /// <inheritdoc/>
        protected override ActionResult RedirectToContractNoticeInternal()
        {
            var arguments = new Dictionary<string, object>();

			// The target notice comes from the action's
			// RedirectToContractNoticeDocUniqueIdentifier. The return label is the page name set
			// while the model was filled.
			arguments.Add("notice", RedirectToContractNoticeDocUniqueIdentifier);
			arguments.Add("prevCtxUrl", Model.CurrentUrl.Value);
			arguments.Add("prevCtxLbl", Model.CurrentPageName);

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(writer, "Tendering", "ContractNoticeView", "Index", arguments);
            }

            return new EmptyResult();
        }

        #endregion

        #region Auxiliar methods

        private IMessage ValidateIfCanCreateMessage(string messageBoxName, string ppiNumber, string requestUID)
        {
            // Example: an app setting "market" becomes "MARKET" before it is combined with the
            // PPI, the request id, the dossier id and the box name into one address.
            string messageBox = MessageBoxHelper.BuildMessageBoxAddress(ConfigurationManager.AppSettings["MarketPlaceName"].ToUpper(), ppiNumber, requestUID, Model.CurrentDossier.Value.UniqueIdentifier.Value, messageBoxName);

            MessageBoxDataContract messageBoxDataContract = null;
            using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
            {
                GetMessageBoxByMessageBoxAddressResponseMessage getMessageBoxByMessageBoxAddressResponse = tenderingServiceClient.GetMessageBoxByMessageBoxAddress(new GetMessageBoxByMessageBoxAddressRequestMessage(CurrentUserContext)
                {
                    MessageBoxUniqueIdentifier = messageBox,
                    MessageBoxType = MessageBoxTypeDataContract.Normal,
                    ReadType = ReadTypeDataContract.ShowAllItemsWithoutRead
                });
                // When no box matches the address, nothing is checked and null is returned, which
                // lets creation proceed.
                if (getMessageBoxByMessageBoxAddressResponse.MessageBox != null)
                {
                    messageBoxDataContract = getMessageBoxByMessageBoxAddressResponse.MessageBox;
                }
            }

            if (messageBoxDataContract != null)
            {
                if (messageBoxDataContract.DefaultMessageType == MessageTypeDataContract.Clarification)
                {
                    // A due date equal to the current UTC time or earlier blocks creation. For
                    // example, a due time of 10:00 UTC checked at 10:00 UTC gives the warning. A
                    // missing due date never blocks.
                    if (Model.ClarificationsDueDate.HasValue && Model.ClarificationsDueDate.Value != null && Model.ClarificationsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                    {
                        // The sentence is looked up by screen code with a default text. Its {0}
                        // receives the due date formatted relative to now in the current culture
                        // and the model's time zone.
                        TranslatorValueWrapper errorMessage = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Messages.CannotCreateClarificationsAfterDueDate",
                            ScopeCode = SentenceTypeDataContract.ErrorMessage,
                            DefaultValue = new StringValueWrapper("Cannot create a clarification after due date: {0}.")
                        };
                        return new MVCViewMessage()
                        {
                            MessageType = MessageType.Warning,
                            Text = string.Format(errorMessage.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(Model.ClarificationsDueDate.Value.Value,MvcCultureHelper.Current.Name,Model.TimeZoneCode.Value))
                        };
                    }
                }
                else if (messageBoxDataContract.DefaultMessageType == MessageTypeDataContract.ErrorsAndOmissions)
                {
                    // Same rule as for clarifications, but against the errors-and-omissions due
                    // date.
                    if (Model.ErrorsAndOmissionsDueDate.HasValue && Model.ErrorsAndOmissionsDueDate.Value != null && Model.ErrorsAndOmissionsDueDate.Value.Value.CompareTo(DateTime.UtcNow) <= 0)
                    {
                        TranslatorValueWrapper errorMessage = new TranslatorValueWrapper()
                        {
                            ScreenCode = "Global.Messages.CannotCreateErrorsAndOmissionsAfterDueDate",
                            ScopeCode = SentenceTypeDataContract.ErrorMessage,
                            DefaultValue = new StringValueWrapper("Cannot create errors and omissions after due date: {0}.")
                        };
                        return new MVCViewMessage()
                        {
                            MessageType = MessageType.Warning,
                            Text = string.Format(errorMessage.Value, DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(Model.ErrorsAndOmissionsDueDate.Value.Value, MvcCultureHelper.Current.Name, Model.TimeZoneCode.Value))
                        };
                    }
                }
            }

            // Any other box type, or a due date still ahead, gives null and the message may be
            // created.
            return null;
        }
        #endregion

        /// <inheritdoc/>
        protected override ActionResult RegisterToReplyInternal()
        {
            // Same approval and small-company gates as CreateReplyInternal, each returning before
            // the request is built.
            if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.Value.HasValue)
            {
                if (Model.IsCompanyOrCompanyGroupApproved.Value.Value == false)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToReply.Value);
                    return new EmptyResult();
                }
            }

            if (Model.LimitRepliesToSmallCompanies != null && Model.LimitRepliesToSmallCompanies.Value.HasValue && Model.LimitRepliesToSmallCompanies.Value.Value && Model.IsSmallCompany != null && Model.IsSmallCompany.Value.HasValue && Model.IsSmallCompany.Value.Value == false)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.ProcedureLockedToSmallCompanies.Value);
                return new EmptyResult();
            }

            // The request is built here but is sent only after the deadline and interest checks
            // below pass.
            RegisterToReplyRequestMessage request = new RegisterToReplyRequestMessage(CurrentUserContext)
            {
                OpportunityDossierId = Model.CurrentDossier.Value.Id.Value.Value,
                CurrentStep = ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value)
            };

            // A deadline strictly earlier than the current UTC time closes registration. A
            // deadline equal to now still allows it, and a missing deadline skips the check.
            if (Model.DeadlineToShowInterest.HasValue && Model.DeadlineToShowInterest.Value.HasValue)
            {
                if (Model.DeadlineToShowInterest.Value.Value.CompareTo(DateTime.UtcNow) < 0)
                {
                    AddMessageToPanel(MessageType.Warning, new TranslatorValueWrapper()
                    {
                        ScreenCode = "BusinessLine.Tendering.TenderingMessages.RegisterToReplyIsNotAvailable",
                        ScopeCode = SentenceTypeDataContract.ErrorMessage,
                        DefaultValue = new StringValueWrapper("Register to reply is not available after the procedure is closed.")
                    }.Value);
                    return new EmptyResult();
                }
            }

            // When the model has an interest state, the live state is fetched from the service and
            // that value decides, not the model's.
            if (Model.CurrentDossier.Value.InterestState.HasValue)
            {
                // This client is the marketplace tendering contract, which is a different type
                // from the TenderingServiceClient alias used elsewhere in this controller.
                using (var client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    var dossier = new AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierByPPIRequestMessage(CurrentUserContext)
                    {
                        PPI = Model.CurrentDossier.Value.PPI
                    };

                    var dossierResponse = client.OpportunityDossierByPPI(dossier);

                    // A null response or query result skips the interest check, and registration
                    // goes ahead.
                    if (dossierResponse != null && dossierResponse.QueryResult != null)
                    {
                        // Any state other than Interested stops registration with a warning and
                        // reloads the work area Index for the dossier.
                        if (!dossierResponse.QueryResult.InterestState.Equals(RelatedPPIStateDataContract.Interested))
                        {
                            Messages.Add(new MVCViewMessage() { Text = BusinessLineSentences.TenderingMessages.ShowInterestErrorNeedInterestBefore.Value, MessageType = MessageType.Warning });

                            Dictionary<string, object> parameters = new Dictionary<string, object>();
                            parameters.Add("DocUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value);
                            using (var writer = CreateHtmlTextWriter())
                            {
                                WriteRedirectToAction(writer, "Tendering", "OpportunityWorkArea", "Index", parameters);
                            }

                            return new EmptyResult();
                        }
                    }
                }
            }


            RegisterToReplyResponseMessage response = null;
            using (TenderingServiceClient Client = new TenderingServiceClient())
            {
                response = Client.RegisterToReply(request);
            }

            // An empty or null ErrorMessage counts as success; otherwise the service's text is
            // shown as a warning and nothing in the model changes.
            if (string.IsNullOrEmpty(response.ErrorMessage))
            {
                Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value = true;

                TranslatorValueWrapper successConfirmed = new TranslatorValueWrapper()
                {
                    ScreenCode = "Global.Messages.ContractNoticeInterestConfirmed",
                    ScopeCode = SentenceTypeDataContract.ErrorMessage,
                    DefaultValue = new StringValueWrapper("Interest successfully confirmed!")
                };
                Messages.Add(new MVCViewMessage() { Text = successConfirmed.Value, MessageType = MessageType.Success });

                // The register button is rebuilt and then hidden, and only that button is
                // rendered, so the response carries the hidden button.
                InitializeRegisterToReplyElement();
                _btnRegisterToReply.IsVisible.Value = false;

                using (var writer = CreateHtmlTextWriter())
                {
                    _btnRegisterToReply.Render(writer);
                }

                // Either HandleDorviFen takes over with the returned step, or the returned step,
                // when there is one, replaces the current step and the work area Index is
                // reloaded.
                if (response.NeedsRedirectToDorviFen)
                {
                    HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, response.DorviFen));
                }
                else
                {
                    if (response.DorviFen != null)
                    {
                        Model.CurrentStep.Value = ProcedureProfileModelsAdapter.Transform(null, response.DorviFen);
                    }

                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("DocUniqueIdentifier", Model.CurrentDossier.Value.UniqueIdentifier.Value);
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(writer, "Tendering", "OpportunityWorkArea", "Index", parameters);
                    }
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, response.ErrorMessage);
            }

            return new EmptyResult();
        }
        /// <inheritdoc/>
        protected override void ShowHideActions()
        {
            base.ShowHideActions();
        }
    }
}
