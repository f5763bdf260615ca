/*
 * Builds the elements of a reply-edit page, resets them, fills model defaults and serves a
 * step-change request. Each element method creates its element only while its backing field is
 * null, links it to this controller and, where set, to a parent element, stores it in the field
 * and registers it under a key. InitializeElements calls the base setup, then a fixed list of
 * these methods, then OnAfterInitializeElements. CleanElements nulls the backing fields so later
 * calls build new instances. The placeholder methods pick title, help text and tooltip by
 * Model.CurrentPerspective, and StepManagerGoToStep renders the step manager after moving to the
 * step named in the postback.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Newtonsoft.Json;
    using AlneDex.Mvc.Marketplace.DataSheet.Controllers;
    using AlneDex.Mvc.Marketplace.Tendering.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
    using AlneDex.ReferenceData.Mvc.Client.Entities;
    using AlneDex.Services.Community.Contracts.Company;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentManager;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Handlers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>Generated controller class for ProcedureReplyEditController.</summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        #region Methods with strong dependency on each other

        #region Initialize Elements

        #region InitializeToolBarPlaceHolderBackElement

        /// <summary>Initializes the MVCViewLinkBase element tbToolBarPlaceHolder_lnkBack.</summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            // This null guard makes the method run once per element lifetime: a second call while
            // the field is set does nothing. CleanElements sets the field back to null, so the
            // next call builds a new link.
            if (_tbToolBarPlaceHolderLnkBack == null)
            {
                #region _tbToolBarPlaceHolderLnkBack

                // This local has the same name as the field, so every unqualified use below, up to
                // the registration call, refers to the new local instance. The field is untouched
                // until the explicit this-qualified assignment.
                MVCViewLink _tbToolBarPlaceHolderLnkBack = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyEdit.nullCancel");
                _tbToolBarPlaceHolderLnkBack.Controller = this;
                _tbToolBarPlaceHolderLnkBack.Id = "tbToolBarPlaceHolder_lnkBack";
                _tbToolBarPlaceHolderLnkBack.CssClass = "LinkBack";
                // ParentElement takes whatever the toolbar placeholder field holds at this moment.
                // If that placeholder has not been initialized yet, the link gets a null parent,
                // so the order of initialization matters.
                _tbToolBarPlaceHolderLnkBack.ParentElement = _tbToolBarPlaceHolder;
                _tbToolBarPlaceHolderLnkBack.Text = new StringValueWrapper("Back to Dossier Work Area");
                // The delegate is stored rather than a fixed value, so the flag is computed each
                // time it is read. Here it always yields false, meaning the link opens in the same
                // window.
                _tbToolBarPlaceHolderLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate
                    {
                        return false;
                    });
                // Copying the local into the field is what lets the null guard above and
                // CleanElements see this instance.
                this._tbToolBarPlaceHolderLnkBack = _tbToolBarPlaceHolderLnkBack;

                // Runs only when the text wrapper is a StringFormatValueWrapper. Each of its
                // format values becomes an entry with an empty name, and the list is serialized
                // into the data-sentencevalues HTML attribute. Example: values "A" and one without
                // a value give two entries, {name:"",value:"A"} and {name:"",value:""}.
                if (_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormat = (_tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> currentValue in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new
                        {
                            name = "",
                            value = currentValue.HasValue ? currentValue.Value : ""
                        });
                    }

                    _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click trigger redirects to a referer obtained from a delegate.
                // Model.PreviousContextUrl is therefore read each time the trigger asks for it,
                // not when the link is built. A URL set on the model after initialization is still
                // the one used.
                _tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = delegate
                    {
                        return Model.PreviousContextUrl;
                    }
                });

                #endregion
                // Registration happens inside the null guard, so each link instance is added under
                // this key once, until CleanElements clears the field.
                AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
            }
        }

        #endregion
        #region InitializeApprovalAreaElement

        /// <summary>Initializes the MVCViewDiv element divApprovalArea.</summary>
        public virtual void InitializeApprovalAreaElement()
        {
            // Same build-once guard as the back link: a set field means the div already exists and
            // nothing is redone.
            if (_divApprovalArea == null)
            {
                #region _divApprovalArea

                MVCViewDiv _divApprovalArea = new MVCViewDiv();
                _divApprovalArea.Controller = this;
                _divApprovalArea.Id = "divApprovalArea";

                this._divApprovalArea = _divApprovalArea;
                // Unlike the back link, this div is also placed in ViewData under its id, so the
                // view can read it directly by that key as well as through the registered
                // instance.
                ViewData["divApprovalArea"] = _divApprovalArea;

                #endregion
                AddViewElementInstance("ApprovalArea", _divApprovalArea);
            }
        }

        #endregion
        #region InitializeElements

        /// <summary>
        /// The base elements are built first, then this page's elements in a fixed order, and
        /// OnAfterInitializeElements runs last. Any override of that hook therefore sees every
        /// element created here.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializePostItContainerElement();
            InitializeStepManagerElement();
            InitializePostItDivGeneralPlaceHolderDivElement();
            InitializeMainFormElement();
            InitializeApprovalAreaElement();

            OnAfterInitializeElements();
        }

        #endregion

        #endregion

        #endregion

        #region Methods outside the element system

        #region Events

        #region OnAfterLotsListTreeElementHasInitialized

        /// <summary>
        /// Empty hook that takes the lots flat tree element. An override can adjust the tree
        /// through it; as written it does nothing.
        /// </summary>
        protected virtual void OnAfterLotsListTreeElementHasInitialized(MVCViewFlatTree element)
        {
        }

        #endregion

        #endregion

        #region PlaceholderValues

        /// <summary>
        /// Returns the title text for the current perspective. Only the key "Title" under the
        /// CreateReply, UpdateReply or ViewReply perspective gives a result; any other key or
        /// perspective returns null. When an element is passed, its sentence code is also set.
        /// Example: UpdateReply with "Title" returns "Update Reply" and sets the element's code to
        /// the UpdateReply_Title sentence.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.CreateReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("Create Reply");
                            // The element is optional: with null, only the text wrapper is
                            // returned and no sentence code is set.
                            if (element != null)
                                element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyEdit.CreateReply_Title");
                        }
                        break;
                    }
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.UpdateReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("Update Reply");
                            if (element != null)
                                element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyEdit.UpdateReply_Title");
                        }
                        break;
                    }
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.ViewReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("View Reply");
                            if (element != null)
                                element.SetSentenceCode("BusinessLine.Tendering.ProcedureReplyEdit.ViewReply_Title");
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Same switch as the title lookup. For "Title" under any of the three named perspectives
        /// it returns a wrapper holding an empty string; otherwise it returns null. A caller can
        /// thus tell a defined but empty help text from an undefined one.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.CreateReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("");
                        }
                        break;
                    }
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.UpdateReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("");
                        }
                        break;
                    }
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.ViewReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("");
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return result;
        }

        /// <summary>
        /// Mirrors the help-text method for tooltips: an empty-string wrapper for "Title" under the
        /// three named perspectives, and null for any other key or perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;

            switch (Model.CurrentPerspective)
            {
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.CreateReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("");
                        }
                        break;
                    }
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.UpdateReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("");
                        }
                        break;
                    }
                case BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditPerspectiveEnum.ViewReply:
                    {
                        if (key == "Title")
                        {
                            result = new StringValueWrapper("");
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            return result;
        }

        #endregion
        /// <summary>
        /// Nulls each listed element field so the matching initialize method's null guard lets it
        /// build a new instance on its next call. Only the fields are cleared here; this method
        /// removes nothing that was registered through AddViewElementInstance or placed in
        /// ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            _divPostItContainer = null;
            _spnStateLabel = null;
            _spnReplyStateOnContractNoticeCanceled = null;
            _divPostItContainerBrkBreakLine1 = null;
            _spnRequestReference = null;
            _divPostItContainerBrkBreakline2 = null;
            _spnRequestTitle = null;
            _divPostItContainerBrkBreakline3 = null;
            _spnOpportunityType = null;
            _divPostItContainerBrkBreakline4 = null;
            _divPostItContainerCtzBuyerCompanyName = null;
            _stpmStepManager = null;
            _stpAmendments = null;
            _fdsHeader1P2Gen = null;
            _fdsHeader1P2GenDivButtons = null;
            _btnApplyAmendmentsGen = null;
            _stpGeneralInfo = null;
            _divProcessInformationRow = null;
            _fdsHeaderP2Gen = null;
            _tblHeaderTable = null;
            _tblHeaderTableTrRowRef = null;
            _tblHeaderTableTrRowRefTdCell1 = null;
            _lblInternalReferenceGen = null;
            _tblHeaderTableTrRowRefTdCell2 = null;
            _txtReplyRefGen = null;
            _tblHeaderTableTrRowRefTdCell3 = null;
            _tblHeaderTableTrRow5 = null;
            _tblHeaderTableTrRow5TdCell1 = null;
            _lblTypeGen = null;
            _tblHeaderTableTrRow5TdCell2 = null;
            _tblHeaderTableTrRow5TdCell2SpnType = null;
            _tblHeaderTableTrRow6 = null;
            _tblHeaderTableTrRow6TdCell1 = null;
            _lblSubmissionDateGen = null;
            _tblHeaderTableTrRow6TdCell2 = null;
            _dtmbSubmissionDate = null;
            _tblHeaderTableTrRow6TdCell3 = null;
            _tblHeaderTableTrRow7 = null;
            _tblHeaderTableTrRow7TdCell1 = null;
            _hdnCreatedByUserCode = null;
            _lblCreatedBy = null;
            _tblHeaderTableTrRow7TdCell2 = null;
            _tblHeaderTableTrRow7TdCell2SpnCreatedBy = null;
            _tblHeaderTableTrRow7TdCell3 = null;
            _tblHeaderTableTrRow8 = null;
            _tblHeaderTableTrRow8TdCell1 = null;
            _lblCounterProposalNotesLabel = null;
            _tblHeaderTableTrRow8TdCell2 = null;
            _txaCounterProposalNotesText = null;
            _tblHeaderTableTrRow8TdCell3 = null;
            _fdsTelematicRegisterInfo = null;
            _tblTelematicRegisterInfoTable = null;
            _trRTRow1 = null;
            _tdRTCell11 = null;
            _lblRTIntegrationStateLabel = null;
            _tdRTCell12 = null;
            _spnRTIntegrationStateSpan = null;
            _trRTRow2 = null;
            _tdRTCell21 = null;
            _lblRTIdentifierLabel = null;
            _tdRTCell22 = null;
            _spnRTIdentifierSpan = null;
            _trRTRow3 = null;
            _tdRTCell31 = null;
            _lblRTDateLabel = null;
            _tdRTCell32 = null;
            _dtmbRTDate = null;
            _fdsReplyingAuthorityP2Gen = null;
            _fdsReplyingAuthorityP2GenTblReplyingAuthority = null;
            _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1 = null;
            _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1 = null;
            _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow1TdCell1CtzReplyingCompanyContentZone = null;
            _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2 = null;
            _fdsReplyingAuthorityP2GenTblReplyingAuthorityTrRow2TdCell1 = null;
            _btnSearchGen = null;
            _fdsRequestSuspensionP2Gen = null;
            _fdsRequestSuspensionP2GenTblRequestSuspension = null;
            _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1 = null;
            _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell1 = null;
            _lblReasonGen = null;
            _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2 = null;
            _fdsRequestSuspensionP2GenTblRequestSuspensionTrRow1TdCell2SpnSuspensionReason = null;
            _stpLots = null;
            _fdsLotsListP2Gen = null;
            _fdsLotsListP2GenTblLotsContentTable = null;
            _fdsLotsListP2GenTblLotsContentTableTrRow1 = null;
            _fdsLotsListP2GenTblLotsContentTableTrRow1TdCell1 = null;
            _fltLotsListTree = null;
            _stpQuestionnaireStep = null;
            _stpEnvelopes = null;
            _tblTblEnvelopesMain = null;
            _tblTblEnvelopesMainTrAutoRefreshRow = null;
            _tblTblEnvelopesMainTrAutoRefreshRowTdCellAutoRefresh = null;
            _arfEnvelopeEncryptioAutoRefresh = null;
            _divWarnigPanel21 = null;
            _divWarnigPanel21TblWarnigTable2 = null;
            _divWarnigPanel21TblWarnigTable2TrWarnigRow12 = null;
            _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell12 = null;
            _imgWaningP2Gen2 = null;
            _divWarnigPanel21TblWarnigTable2TrWarnigRow12TdWarnigRow1Cell22 = null;
            _spnWarnigMessage12 = null;
            _divWarnigPanel22 = null;
            _divWarnigPanel22TblWarnigTable22 = null;
            _divWarnigPanel22TblWarnigTable22TrWarnigRow22 = null;
            _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell12 = null;
            _imgWaning2P2Gen2 = null;
            _divWarnigPanel22TblWarnigTable22TrWarnigRow22TdWarnigRow2Cell22 = null;
            _spnWarnigMessage22 = null;
            _tblTblEnvelopesMainTrEnvelopesRow = null;
            _tblTblEnvelopesMainTrEnvelopesRowTdCell1 = null;
            _sumEnvelopesP2Gen = null;
            _sumEnvelopesP2GenTblEnvelopesTable = null;
            _tblTableStatusInformation = null;
            _tblTableStatusInformationTrRow0 = null;
            _tblTableStatusInformationTrRow0TdCell1 = null;
            _lblStatusGen = null;
            _tblTableStatusInformationTrRow0TdCell2 = null;
            _tblTableStatusInformationTrRow0TdCell2LblStatus = null;
            _tblTblEnvelopesMainTrRidesRow = null;
            _tblTblEnvelopesMainTrRidesRowTdCell1 = null;
            _fdsRides = null;
            _tblRidesTable = null;
            _trRideAvailabilityRow = null;
            _trRideAvailabilityRowTdCell1 = null;
            _lblMakeThisProposalAvailabilityFoGen = null;
            _trRideAvailabilityRowTdCell2 = null;
            _rdbgRidesAvailability = null;
            _trRideAvailabilityRowTdCell3 = null;
            _trRideConfigurationRow = null;
            _trRideConfigurationRowTdCell1 = null;
            _fdsRideConfiguration = null;
            _tblRideConfigurationTable = null;
            _trRideNameRow = null;
            _trRideNameRowTdCell1 = null;
            _lblRideNameGen = null;
            _trRideNameRowTdCell2 = null;
            _txtRideName1Gen = null;
            _trRideNameRowTdCell3 = null;
            _trRideDescriptionRow = null;
            _trRideDescriptionRowTdCell1 = null;
            _lblRideDescriptionGen = null;
            _trRideDescriptionRowTdCell2 = null;
            _txtRideDescription1Gen = null;
            _trRideDescriptionRowTdCell3 = null;
            _trRidePublicOperationNoteRow = null;
            _trRidePublicOperationNoteRowTdCell1 = null;
            _lblTheSystemDetectedThatTheOperatGen = null;
            _trRidePublicOperationNoteRowTdCell3 = null;
            _trRidePublicOperationRow = null;
            _trRidePublicOperationRowTdCell1 = null;
            _lblRidePublicOperationGen = null;
            _trRidePublicOperationRowTdCell2 = null;
            _lkpPublicOperation = null;
            _hdnPublicOperationHidden = null;
            _txtPublicOperationText = null;
            _btnPublicOperationButton = null;
            _lkpPublicOperationAcplAutoCompletePublicOperationSpnItemName = null;
            _trRidePublicOperationRowTdCell3 = null;
            _btnCreateNewGen = null;
            _trRideAuthorizationTypeLabelCellRow = null;
            _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeLabelCell = null;
            _lblRideAuthorizationTypeGen = null;
            _trRideAuthorizationTypeLabelCellRowTdRideAuthorizationTypeFieldCell = null;
            _rdbgRideAuthorizationType = null;
            _trRideAuthorizationsGridRow = null;
            _trRideAuthorizationsGridRowTdCell1 = null;
            _tblRideAuthorizationsGridTable = null;
            _tblRideAuthorizationsGridTableTrRow1 = null;
            _tblRideAuthorizationsGridTableTrRow1TdCell1 = null;
            _tblRideAuthorizationsGridTableTrRow2 = null;
            _tblRideAuthorizationsGridTableTrRow2TdCell1 = null;
            _tblRideAuthorizationsGridTableTrRow2TdCell1DivDiv1 = null;
            _btnAddCompanyButton = null;
            _btnRemoveCompanyButton = null;
            _divPostItDivGeneralPlaceHolderDiv = null;
            _divPostItDivGeneralPlaceHolderDivCtdCountdown = null;
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRow1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            _btnUnlockQuestionnaire = null;
            _btnCreateExternalReply = null;
            _btnCreateCounterReply = null;
            _btnEditReply = null;
            _btnSignAll = null;
            _btnEncryptSubmit = null;
            _btnSubmitReply = null;
            _btnUpdateButton = null;
            _btnSubmitCounterProposal = null;
            _btnSimulateEvaluation = null;
            _btnCopyReply = null;
            _cmOptionsContextMenu = null;
            _btnPreviousStepButton = null;
            _btnDorviFenButton = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            _trRowOngoingImport = null;
            _trRowOngoingImportTdCell1 = null;
            _arfOngoingImportAutoRefresh = null;
            _divWarnigPanel = null;
            _divWarnigPanelTblWarnigTable = null;
            _divWarnigPanelTblWarnigTableTrWarnigRow1 = null;
            _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = null;
            _imgWaningP2Gen = null;
            _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = null;
            _spnWarnigMessage1 = null;
            _divWarnigPanel2 = null;
            _divWarnigPanel2TblWarnigTable = null;
            _divWarnigPanel2TblWarnigTableTrWarnigRow1 = null;
            _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = null;
            _imgWaningP3Gen = null;
            _divWarnigPanel2TblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = null;
            _spnWarnigMessage2 = null;
            _frmMainFormTblMainTableTrRow2 = null;
            _frmMainFormTblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
            _frmMainFormTblMainTableTrRow4 = null;
            _frmMainFormTblMainTableTrRow4TdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnUnlockQuestionnaire = null;
            _tbToolBarPlaceHolderBtnCreateExternalReply = null;
            _tbToolBarPlaceHolderBtnCreateCounterReply = null;
            _tbToolBarPlaceHolderBtnEditReply = null;
            _tbToolBarPlaceHolderBtnSignAll = null;
            _tbToolBarPlaceHolderBtnEncryptSubmit = null;
            _tbToolBarPlaceHolderBtnSubmitReply = null;
            _tbToolBarPlaceHolderBtnUpdateButton = null;
            _tbToolBarPlaceHolderBtnSubmitCounterProposal = null;
            _tbToolBarPlaceHolderBtnSimulateEvaluation = null;
            _tbToolBarPlaceHolderBtnCopyReply = null;
            _tbToolBarPlaceHolderCmOptionsContextMenu = null;
            _tbToolBarPlaceHolderBtnPreviousStepButton = null;
            _tbToolBarPlaceHolderBtnDorviFenButton = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            // Clearing the back-link field is what allows the back-link method above to run its
            // body again.
            _tbToolBarPlaceHolderLnkBack = null;
            // Clearing the approval-area field likewise re-enables its initialize method.
            _divApprovalArea = null;
        }

        /// <summary>
        /// Each model flag is filled only when HasValue is false, so a value already present, for
        /// example one bound from a request, is kept. Example: LotsEnabled set to false stays
        /// false, while an unset LotsEnabled becomes true.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.SummaryMode.HasValue)
            {
                // An unset summary mode defaults to the Approval value of the summary mode
                // contract.
                Model.SummaryMode.Value = DataSheetSummaryModeDataContract.Approval;
            }
            if (!Model.ShowTelematicRegisterInfo.HasValue)
            {
                Model.ShowTelematicRegisterInfo.Value = false;
            }
            if (!Model.CommentRenderSide.HasValue)
            {
                // An unset comment render side defaults to the Supplier side.
                Model.CommentRenderSide.Value = LineCommentRenderSideDataContract.Supplier;
            }
            if (!Model.UseDataSheetSummary.HasValue)
            {
                Model.UseDataSheetSummary.Value = true;
            }
            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = false;
            }
            if (!Model.DataSheetSummaryDisplayed.HasValue)
            {
                Model.DataSheetSummaryDisplayed.Value = true;
            }
            if (!Model.CheckTimestampBalance.HasValue)
            {
                Model.CheckTimestampBalance.Value = false;
            }
            if (!Model.LotsEnabled.HasValue)
            {
                Model.LotsEnabled.Value = true;
            }
        }

        protected override void InitializeModelAttributes()
        {

            // Unlike the defaults above, this replaces CurrentReply with a new ProcedureReplyModel
            // on every call, whether or not it already held a value.
            Model.CurrentReply.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyModel();
        }

        #endregion

        #region ActionMethods

        /// <summary>
        /// Handles a step change posted from the page and writes its HTML through a writer instead
        /// of returning a view. The posted form values are copied into the model before the step
        /// changes. The step elements are then initialized again and rendered. Finally, each step's
        /// placeholder gets a CSS class showing or hiding it.
        /// </summary>
        public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // Runs first so the values entered on the page are kept in the model before the
            // current step moves.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // Set before the step change and the rendering below, so that the flag is already in
            // place during the render.
            AvoidValidationSummary = true;
            // PostBackArguments is handed to the step manager, which uses it to select the step to
            // move to.
            Model.StepManager.GoToStep(PostBackArguments);
            // Called after GoToStep so these two initializers run with the model already on the
            // new step. OnAfterInitializeElements then runs, as at the end of InitializeElements.
            InitializeStepManagerElement();
            InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            OnAfterInitializeElements();
            // The using block disposes the writer once the step manager and all class updates have
            // been written.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);

                //Cleanup all steps
                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    // For each step, the target id joins the step place's client id and the step's
                    // client id with an underscore. The current step gets PlaceHolderDisplay and
                    // every other step gets PlaceHolderHidden. Example: place "P" with steps "S1"
                    // and "S2", S2 current: "P_S1" is hidden and "P_S2" is shown.
                    WriteSetCssClass(String.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step == _stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", writer);
                }
            }
            // The output has already gone through the writer, so an EmptyResult is returned
            // instead of a view.
            return new EmptyResult();
        }

        #endregion
    }
}
