/*
 * Builds the server-side view elements of a finish-request confirmation dialog for a buyer work
 * area controller: a scrolling warning box holding a confirmation message, plus a cancel button
 * and a confirm button. Each element initializer here checks its backing field for null, creates
 * the element with a fixed id, CSS and text, links it to a parent field, and registers it by name
 * through AddViewElementInstance, so repeated calls reuse the first instance. InitializeElements
 * runs the base setup, then the top-level area initializers in a fixed order, then the
 * OnAfterInitializeElements hook. The perspective placeholder methods map a key to text for the
 * model's current perspective. CleanElements sets the cached element fields back to null so the
 * null-guarded initializers build fresh instances on their next call.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tools;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Resources;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Controllers;
using AlneDex.BLTemplate.Services.Contracts;
using System.Web.Mvc;
using System.Web;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        /// <summary>
        /// Builds the second warning box inside the dialog's first table cell and fills it with the
        /// confirmation span. It does nothing if the box already exists. The parent link is read
        /// from the cell field as it stands, because this method does not create the cell. So the
        /// cell initializer must run first, or the box's ParentElement stays null.
        /// </summary>
        public virtual void InitializeFinishRequestDialogmodalContentTablerow1cell1Warning2Element()
        {
            if (_mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "mdboxFinishRequestDialog_tblmodalContentTable_trrow1_tdcell1_divWarning2",
                    ParentElement = _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1
                };
                // The fixed 75px height with overflow auto keeps the box the same size inside the
                // dialog, so longer message text scrolls inside the box instead of stretching the
                // dialog. The width is 100%, so the box fills the cell.
                _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 75px; width:100%; position: relative");
                // A new child collection is assigned before any child is added. Without it, the
                // Add call two lines below would have no collection to add to.
                _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box field is already assigned at this point, so a span built by this call
                // takes the new box as its ParentElement. If the span was built earlier, the
                // existing instance is reused and keeps whatever parent it got then, possibly
                // null.
                InitializeFinishConfirmationSpanElement();
                _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2.ChildElements.Add(_spnFinishConfirmationSpan);
                // Registration comes last, after styling and children are in place, so the
                // instance registered under this name is already complete.
                AddViewElementInstance("FinishRequestDialogmodalContentTablerow1cell1Warning2", _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2);
            }
        }

        /// <summary>
        /// Builds the confirmation message span once. The same wrapper object backs HelpText, Title
        /// and Text, so all three show the same sentence. The sentence code passed to the
        /// constructor identifies the text, separately from its default value.
        /// </summary>
        public virtual void InitializeFinishConfirmationSpanElement()
        {
            if (_spnFinishConfirmationSpan == null)
            {
                var FinishConfirmationSpan_HelpTextValue = new StringValueWrapper("Do you want to continue?");
                _spnFinishConfirmationSpan = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnFinishConfirmationSpan")
                {
                    Controller = this,
                    Id = "spnFinishConfirmationSpan",
                    CssClass = "bMessage",
                    ParentElement = _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2,
                    HelpText = FinishConfirmationSpan_HelpTextValue,
                    Title = FinishConfirmationSpan_HelpTextValue,
                    Text = FinishConfirmationSpan_HelpTextValue
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It copies the
                // format's placeholder values into a data-sentencevalues attribute, so the values
                // travel with the rendered element. When Text is not of that type, no attribute is
                // written.
                if (_spnFinishConfirmationSpan.Text is StringFormatValueWrapper)
                {
                    // One entry is built per format value, in the order the Values sequence yields
                    // them.
                    List<object> FinishConfirmationSpan_SentenceValues = new List<object>();
                    StringFormatValueWrapper FinishConfirmationSpan_TextValueAsSFVW = ((StringFormatValueWrapper)_spnFinishConfirmationSpan.Text);
                    foreach (var FinishConfirmationSpan_TextValue in FinishConfirmationSpan_TextValueAsSFVW.Values)
                    {
                        // Each entry has an empty key. A value that is not set becomes an empty
                        // string rather than being skipped, so the entry count always matches the
                        // Values count. For example, values "A" and an unset one produce
                        // [{key:"",value:"A"},{key:"",value:""}].
                        FinishConfirmationSpan_SentenceValues.Add(new { key = String.Empty, value = FinishConfirmationSpan_TextValue.HasValue ? FinishConfirmationSpan_TextValue.Value : String.Empty });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // stored under a fixed attribute name. The same pattern is repeated for both
                    // dialog buttons below.
                    _spnFinishConfirmationSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(FinishConfirmationSpan_SentenceValues);
                }
                AddViewElementInstance("FinishConfirmationSpan", _spnFinishConfirmationSpan);
            }
        }

        /// <summary>
        /// Builds the dialog's cancel button once, as a direct child of the modal dialog field
        /// rather than of the table inside it. Its label, title and help text share one wrapper.
        /// Its only click behaviour is closing the dialog on the client; no server action is
        /// attached.
        /// </summary>
        public virtual void InitializeFinishRequestCancelDialogModalElement()
        {
            if (_btnFinishRequestCancelDialogModal == null)
            {
                var FinishRequestCancelDialogModal_HelpTextValue = new StringValueWrapper("Cancel");
                _btnFinishRequestCancelDialogModal = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnFinishRequestCancelDialogModal")
                {
                    Controller = this,
                    Id = "btnFinishRequestCancelDialogModal",
                    CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter",
                    ParentElement = _mdboxFinishRequestDialog,
                    HelpText = FinishRequestCancelDialogModal_HelpTextValue,
                    Title = FinishRequestCancelDialogModal_HelpTextValue,
                    Text = FinishRequestCancelDialogModal_HelpTextValue
                };
                // This is the same sentence-value serialization as for the confirmation span. It
                // applies only when the button text is a StringFormatValueWrapper.
                if (_btnFinishRequestCancelDialogModal.Text is StringFormatValueWrapper)
                {
                    List<object> FinishRequestCancelDialogModal_SentenceValues = new List<object>();
                    StringFormatValueWrapper FinishRequestCancelDialogModal_TextValueAsSFVW = ((StringFormatValueWrapper)_btnFinishRequestCancelDialogModal.Text);
                    foreach (var FinishRequestCancelDialogModal_TextValue in FinishRequestCancelDialogModal_TextValueAsSFVW.Values)
                    {
                        FinishRequestCancelDialogModal_SentenceValues.Add(new { key = String.Empty, value = FinishRequestCancelDialogModal_TextValue.HasValue ? FinishRequestCancelDialogModal_TextValue.Value : String.Empty });
                    }
                    _btnFinishRequestCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(FinishRequestCancelDialogModal_SentenceValues);
                }
                // The click trigger calls the client-side CloseModalDialog function. With
                // InsertThisLiteralAsFirstArgument set, the clicked element itself is passed as
                // the first argument, so the function can find which dialog to close.
                _btnFinishRequestCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                AddViewElementInstance("FinishRequestCancelDialogModal", _btnFinishRequestCancelDialogModal);
            }
        }

        /// <summary>
        /// Builds the confirm button once. It both closes the dialog and calls the FinishRequest
        /// action on the server. Its parent is the modal dialog field as it stands when this runs,
        /// so the dialog must already be assigned for the link to be set.
        /// </summary>
        public virtual void InitializeFinishRequestConfirmDialogModalElement()
        {
            if (_btnFinishRequestConfirmDialogModal == null)
            {
                var FinishRequestConfirmDialogModal_HelpTextValue = new StringValueWrapper("Confirm");
                _btnFinishRequestConfirmDialogModal = new MVCViewButton("BusinessLine.Tendering.BuyerWorkArea.btnFinishRequestConfirmDialogModal")
                {
                    Controller = this,
                    Id = "btnFinishRequestConfirmDialogModal",
                    CssClass = "ModalDialogBlueButton TextAlignCenter",
                    ParentElement = _mdboxFinishRequestDialog,
                    HelpText = FinishRequestConfirmDialogModal_HelpTextValue,
                    Title = FinishRequestConfirmDialogModal_HelpTextValue,
                    Text = FinishRequestConfirmDialogModal_HelpTextValue
                };
                // Same sentence-value handling as the other elements: the attribute is written
                // only for a StringFormatValueWrapper text.
                if (_btnFinishRequestConfirmDialogModal.Text is StringFormatValueWrapper)
                {
                    List<object> FinishRequestConfirmDialogModal_SentenceValues = new List<object>();
                    StringFormatValueWrapper FinishRequestConfirmDialogModal_TextValueAsSFVW = ((StringFormatValueWrapper)_btnFinishRequestConfirmDialogModal.Text);
                    foreach (var FinishRequestConfirmDialogModal_TextValue in FinishRequestConfirmDialogModal_TextValueAsSFVW.Values)
                    {
                        FinishRequestConfirmDialogModal_SentenceValues.Add(new { key = String.Empty, value = FinishRequestConfirmDialogModal_TextValue.HasValue ? FinishRequestConfirmDialogModal_TextValue.Value : String.Empty });
                    }
                    _btnFinishRequestConfirmDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(FinishRequestConfirmDialogModal_SentenceValues);
                }
                // The close trigger is added first, so in the button's OnClick list it comes
                // before the server call added below. Reordering these Add calls changes the order
                // in which the two triggers are listed.
                _btnFinishRequestConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalDialog",
                    InsertThisLiteralAsFirstArgument = true
                });
                // This local is the same OnClick collection, not a copy, so adding to it below
                // attaches the action call to the button itself.
                var FinishRequestConfirmDialogModalNextTrigger = _btnFinishRequestConfirmDialogModal.OnClick;
                {
                    // The server call is an Ajax GET to the FinishRequest action of the
                    // BuyerWorkArea controller in the AREA_NAME area. BlockForm is set, so the
                    // form is flagged to be blocked while the request is pending.
                    var FinishRequestConfirmDialogModalNext = new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerWorkArea",
                        ActionName = "FinishRequest",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get
                    };
                    FinishRequestConfirmDialogModalNextTrigger.Add(FinishRequestConfirmDialogModalNext);
                    // The service action key "BuyerWorkArea.FinishRequest" matches the controller
                    // and action names set just above. It is passed together with the button, so
                    // the configuration looked up for that action is tied to this element.
                    GetServiceActionConfiguration(new string[]
                    {
                        "BuyerWorkArea.FinishRequest"
                    }, _btnFinishRequestConfirmDialogModal);
                    // Registration happens only after both triggers and the service action
                    // configuration are attached. Any lookup by this name therefore finds the
                    // fully wired button.
                    AddViewElementInstance("FinishRequestConfirmDialogModal", _btnFinishRequestConfirmDialogModal);
                }
            }
        }

        /// <summary>
        /// The base elements are set up first, then the page areas from the toolbar down to the
        /// finish-request dialog. The after-initialize hook runs only once all of them exist. Each
        /// area initializer called here is null-guarded in the same way as the element initializers
        /// in this class, so calling this again after CleanElements rebuilds the elements instead
        /// of reusing them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeToolBarDivElement();
            InitializeWorkAreaWarningPanelAsyncDownloadElement();
            InitializeWorkAreaMainInfoContainerDivElement();
            InitializeWorkAreaTimelineContainerDivElement();
            InitializeDossierMainInfoDetailBoxContainerTopRightAreaTopElement();
            InitializeWidgetsFormElement();
            InitializeApprovalAreaElement();
            InitializeFinishRequestDialogElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Initializes the placeholders to the element, depending on the current perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // A null return means no placeholder applies. That is the result for any perspective
            // other than Default and for any key other than "Title11".
            IValueWrapper<string> retValue = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
                case BuyerWorkAreaPerspectiveEnum.Default:
                    if (key == "Title11")
                    {
                        retValue = new StringValueWrapper(@"Buyer Dossier Work Area");
                        // The sentence code is set only when an element is supplied. Callers can
                        // pass null to get just the text value without changing any element.
                        if (element != null) element.SetSentenceCode("BusinessLine.Tendering.BuyerWorkArea.Default_Title11");
                    }
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Initializes the placeholder help text, depending on the current perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // This follows the same lookup as the value method, but there is no element to update.
            // For "Title11" under Default, the result is an empty-string wrapper, which is
            // distinct from the null returned when nothing matches.
            IValueWrapper<string> retValue = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
                case BuyerWorkAreaPerspectiveEnum.Default:
                    if (key == "Title11")
                    {
                        // An empty help text is returned as a wrapper, not as null, so a caller
                        // can tell "matched but blank" apart from "no placeholder".
                        retValue = new StringValueWrapper(@"");
                    }
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Initializes the placeholder tooltip, depending on the current perspective
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tooltip lookup has the same shape and result as the help text lookup: an empty
            // wrapper for "Title11" under Default, and null in every other case.
            IValueWrapper<string> retValue = null;
            var currentPerspective = Model.CurrentPerspective;
            switch (currentPerspective)
            {
                case BuyerWorkAreaPerspectiveEnum.Default:
                    if (key == "Title11")
                    {
                        retValue = new StringValueWrapper(@"");
                    }
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Resets the cached element fields to null. After this, each null-guarded initializer
        /// builds a new instance on its next call instead of returning the old one. Parents and
        /// their children are cleared together, because a child keeps the ParentElement link it was
        /// given when it was built.
        /// </summary>
        protected virtual void CleanElements()
        {
             _divToolBarDiv = null;
             _divToolBarDivTbToolbar = null;
             _divToolBarDivTbToolbarDivActions = null;
             _cmActionsContextMenu = null;
             _divToolBarDivTbToolbarBtnClosePopUp = null;
             _divToolBarDivTbToolbarLnkBack = null;
             _divWorkAreaWarningPanelAsyncDownload = null;
             _spnWarningMessage = null;
             _divWorkAreaMainInfoContainerDiv = null;
             _divDossierMainInformationParentTopContainer = null;
             _divDossierMainInformationTopLeftContainer = null;
             _divDossierMainInformationStarredContainer = null;
             _divDossierMainInformationStarredContainerSoStarred = null;
             _divDossierMainInformationTitleContainer = null;
             _divDossierMainInformationTitleAndRef = null;
             _spnDossierMainInformationTitleAndRefLabel = null;
             _spnDossierMainInformationTitleAndRefLabelSeparator = null;
             _spnDossierMainInformationTitleAndRefValue = null;
             _divDossierMainInformationTitleContainerDivDossierMainInformationUniqueId = null;
             _spnDossierMainInformationUniqueIdValue = null;
             _divDossierMainInformationTopRightContainer = null;
             _divDossierMainInformationPhases = null;
             _btnDossierMainInformationPhasesButton = null;
             _spnDossierMainInformationDossierState = null;
             _divRequestMainInfoDetailBoxContainer = null;
             _divRequestMainInfoContainer = null;
             _divRequestTypeAndState = null;
             _spnRequestType = null;
             _spnRequestTypeStateSeparator = null;
             _spnRequestPhase = null;
             _brkRequestTypeAndStateBreakLine1 = null;
             _spnRequestReference = null;
             _spnRequestInformationDossierState = null;
             _btnSeeRequestButton = null;
             _divRequestBasePriceAndObjectClassification = null;
             _spnBasePriceLabel = null;
             _divRequestBasePriceAndObjectClassificationLitSpacer9 = null;
             _cbxBasePriceValue = null;
             _spnBasePricePipe = null;
             _spnObjectLabel = null;
             _divRequestBasePriceAndObjectClassificationLitSpacer2 = null;
             _spnObjectValue = null;
             _divBusinessOperation = null;
             _spnBusinessOperationLabel = null;
             _divBusinessOperationLitSpacer3 = null;
             _spnBusinessOperationName = null;
             _divPublicContractNotice = null;
             _arfContractNoticeCreationAutoRefresh = null;
             _divInContractNoticeCreationDiv = null;
             _divInContractNoticeCreationDivBrkInContractNoticeCreationDivBreakline1 = null;
             _spnInContractNoticeCreationDivHelperText1 = null;
             _imgInContractNoticeCreationDivHelperImage = null;
             _spnInContractNoticeCreationDivHelperText2 = null;
             _btnSeePublicContractNoticeLink = null;
             _btnHidePublicContractNoticeLink = null;
             _brkPublicContractNoticeBreak1 = null;
             _brkPublicContractNoticeBreak2 = null;
             _spnPublicContractNoticeLink = null;
             _brkPublicContractNoticeBreak3 = null;
             _brkPublicContractNoticeBreak4 = null;
             _spnPublicContractNoticeLinkHelpText = null;
             _divRequestDescription = null;
             _litRequestDescriptionLiteral = null;
             _divRequestTimezoneContainer = null;
             _divTimezoneTextContainer = null;
             _spnTimezoneOpenBracket = null;
             _spnTimezoneLabel = null;
             _divTimezoneTextContainerLitSpacer4 = null;
             _spnTimezoneValue = null;
             _txtDossierTimeZone = null;
             _spnTimezoneCloseBracket = null;
             _divRequestRepliesAndPublishDates = null;
             _spnRepliesDateLabel = null;
             _divRequestRepliesAndPublishDatesLitSpacer5 = null;
             _dtmbRepliesDate = null;
             _spnRepliesAndPublishSeparator = null;
             _spnPublishingDateLabel = null;
             _divRequestRepliesAndPublishDatesLitSpacer6 = null;
             _dtmbPublishingDate = null;
             _divRequestClarificationAndOppeningDates = null;
             _spnClarificationsDateLabel = null;
             _dtmbClarificationsDate = null;
             _spnClarificationsAndOppeningSeparator = null;
             _spnOppeningDateLabel = null;
             _divRequestClarificationAndOppeningDatesLitSpacer7 = null;
             _dtmbOppeningDate = null;
             _divRequestClarificationErrorsAndOmissions = null;
             _spnClarificationsErrorsAndOmissionsDateLabel = null;
             _dtmbClarificationsErrorsAndOmissionsDate = null;
             _divRequestInformationBubbleChart = null;
             _lblBubbleChartLabel = null;
             _arfRequestCreationAutoRefresh = null;
             _divInRequestCreationDiv = null;
             _spnInRequestCreationDivHelperText1 = null;
             _divInRequestCreationDivBrkInRequestCreationDivBreakline1 = null;
             _divInRequestCreationDivBrkInRequestCreationDivBreakline2 = null;
             _imgInRequestCreationDivHelperImage = null;
             _divInRequestCreationDivBrkInRequestCreationDivBreakline3 = null;
             _divInRequestCreationDivBrkInRequestCreationDivBreakline4 = null;
             _spnInRequestCreationDivHelperText2 = null;
             _divInRequestCreationDivBrkInRequestCreationDivBreakline5 = null;
             _divCreateRequestDiv = null;
             _spnCreateRequestHelperText1 = null;
             _divCreateRequestDivBrkCreateRequestBreakline1 = null;
             _spnCreateRequestHelperText2 = null;
             _divCreateRequestDivBrkCreateRequestBreakline2 = null;
             _btnCreateRequestButton = null;
             _divRequestMainInfoDetailBoxContainerDivRequestMainInfoDetailBoxContainerClearBoth = null;
             _divWorkAreaTimelineContainerDiv = null;
             _divHorizontalTimelineHeader = null;
             _spnHorizontalTimelineHeaderText = null;
             _lnkHorizontalTimelineHeaderSeeCompleteLink = null;
             _tmlHorizontalTimeline = null;
             _divDossierMainInfoDetailBoxContainerTopRightAreaTop = null;
             _divCreateNewRequestDiv = null;
             _btnCreateNewRequestButton = null;
             _divSecondPhaseDiv = null;
             _spnSecoSecondPhaseMessage1ndPhaseMessage = null;
             _divSecondPhaseDivBrkBreaklineSecondPhase1 = null;
             _spnSecondPhaseMessage2 = null;
             _divSecondPhaseDivBrkBreaklineSecondPhase2 = null;
             _btnSecondPhaseButton = null;
             _divFinishProcedureDraftPhaseDiv = null;
             _btnFinishProcedureDraftPhaseButtonGen = null;
             _divFinishAmendmentsDiv = null;
             _spnFinishAmendmentsMessage1 = null;
             _divFinishAmendmentsDivBrkBreaklineFinishAmendments1 = null;
             _btnFinishRequest = null;
             _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsForm = null;
             _divDossierMainInfoDetailBoxContainerTopRightAreaTopFrmCentralWorkSpaceWidgetsFormTblCentralWorkSpaceTableWidgets = null;
             _frmWidgetsForm = null;
             _frmWidgetsFormTblTableWidgets = null;
             _divApprovalArea = null;
             // The dialog, its table, row, cell, both warning boxes, their spans and both buttons
             // are cleared as a group. If only the dialog field were cleared, the reused buttons
             // and boxes would still point at the old dialog instance through ParentElement.
             _mdboxFinishRequestDialog = null;
             _mdboxFinishRequestDialogTblmodalContentTable = null;
             _mdboxFinishRequestDialogTblmodalContentTableTrrow1 = null;
             _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1 = null;
             _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
             _spnFinishDisclaimerSpan = null;
             _spnFinishDisclaimerOnlyPublicity = null;
             // Clearing this box together with its span below means the next build of the box also
             // creates a new span, whose parent is the new box, rather than reusing a span linked
             // to the discarded one.
             _mdboxFinishRequestDialogTblmodalContentTableTrrow1Tdcell1DivWarning2 = null;
             _spnFinishConfirmationSpan = null;
             _btnFinishRequestCancelDialogModal = null;
             _btnFinishRequestConfirmDialogModal = null;
        }
    }
}
