/*
 * Builds the multi-step edit page for an e-auction request and serves the step navigation requests
 * that change its current step. Each Initialize* method creates its view element only while the
 * backing field is null, then registers it with the controller. CleanElements resets those fields,
 * so the next initialization builds them again. The step actions copy posted form data into the
 * model, move the model's step manager, rebuild the step elements, and write the rendered step
 * manager and per-step CSS class updates into a writer from CreateHtmlTextWriter.
 * InitializeStepManager and InitializeModelAttributes fill the model with a fresh step list and
 * empty request objects.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Emails.Engine.Library;
using Fenlalio.CommonLibrary.Emails.Engine.Services.Contracts.DataContracts.SendEmail;
using Fenlalio.CommonLibrary.Enumerators;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.File;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Log;
using Fenlalio.CommonLibrary.Services.DataAccessProxy;
using Fenlalio.SharedData.Utils.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.UserAccount.Models;
using Fenlalio.ReferenceData.Mvc.Database.Areas.MasterData.AwardCriteria.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Database.Areas.MasterData.Units.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Mvc.Client.ReferenceDataManagement;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;

/// <summary>
/// This file is generated! All modifications in this file will be lost on next generation.
/// </summary>
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    /// <summary>
    /// Request Edit
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {

        #region ToolBar Place Holder

        #region Go to work area

        /// <summary>
        /// Initializes the element ToolBarPlaceHolderBackElement.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            // The button is created only once per controller instance. A second call finds the
            // field set and does nothing, so changes to the model afterwards do not reach this
            // button until CleanElements sets the field back to null and this method runs again.
            if (this._tbToolBarPlaceHolderBtnBack == null)
            {
                // One wrapper instance is assigned to both HelpText and Text, so the tooltip and
                // the caption show the same literal.
                StringValueWrapper txtTextPlainValue = new StringValueWrapper("Go to work area");

                // ParentElement takes whatever _tbToolBarPlaceHolder holds when this runs. The
                // call order relative to the placeholder's own initializer therefore decides
                // whether the button gets a parent or null.
                this._tbToolBarPlaceHolderBtnBack = new MVCViewButton("BusinessLine.Eauctions.EAuctionRequestEdit.tblMainTable_trRow1_tdCell1_tbToolBar_btnBack")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnBack",
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = txtTextPlainValue,
                    Text = txtTextPlainValue
                };
                // This runs only when the Text wrapper is a StringFormatValueWrapper, which is a
                // format string with separate argument values. In that case the arguments are also
                // made available to the client as an HTML attribute.
                if (this._tbToolBarPlaceHolderBtnBack.Text is StringFormatValueWrapper)
                {
                    List<Object> _sentenceValues = new List<Object>();
                    StringFormatValueWrapper _text = this._tbToolBarPlaceHolderBtnBack.Text as StringFormatValueWrapper;
                    // Each format argument becomes one anonymous entry, kept in the same order as
                    // _text.Values. Name is always empty, and an argument with no value maps to an
                    // empty string, so the count is kept. For example, two arguments where only
                    // the first is "10" give [{Name:"",Value:"10"},{Name:"",Value:""}].
                    foreach (IValueWrapper<string> item in _text.Values)
                    {
                        _sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The serialized list is stored under the data-sentencevalues key of the
                    // button's Attributes collection, and any earlier entry under that key is
                    // replaced.
                    this._tbToolBarPlaceHolderBtnBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // Clicking the button redirects to the Index action of the BuyerWorkArea
                // controller in the Tendering area, with a single named argument.
                this._tbToolBarPlaceHolderBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = "Tendering",
                    ControllerName = "BuyerWorkArea",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                new MVCViewArgument()
                {
                    // The object initializer reads this value when the element is built, not when
                    // the button is clicked. CurrentEAuctionRequest.Value must therefore be
                    // non-null here, or the property access throws NullReferenceException.
                    // InitializeModelAttributes assigns a new EAuctionRequestModel, so this value
                    // comes from that object or from whatever filled it later.
                    Name = "docUniqueIdentifier",
                    Value = this.Model.CurrentEAuctionRequest.Value.BuyerDossierUniqueIdentifier
                } })
                });
                // The key uses the same Controller.Action form as the redirect target above
                // ("BuyerWorkArea.Index"), and it is passed with the button it applies to.
                this.GetServiceActionConfiguration(new string[] { "BuyerWorkArea.Index" }, this._tbToolBarPlaceHolderBtnBack);
                // The registry key "ToolBarPlaceHolderBack" differs from the element's Id
                // "tbToolBarPlaceHolder_btnBack". Lookups through AddViewElementInstance use the
                // key, not the Id.
                this.AddViewElementInstance("ToolBarPlaceHolderBack", this._tbToolBarPlaceHolderBtnBack);
            }
        }

        #endregion

        #endregion

        #region ApprovalArea

        /// <summary>
        /// Initializes the element ApprovalAreaElement.
        /// </summary>
        public virtual void InitializeApprovalAreaElement()
        {
            // This uses the same build-once rule as the back button: nothing happens while
            // _divApprovalArea is already set.
            if (this._divApprovalArea == null)
            {
                this._divApprovalArea = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divApprovalArea"
                };
                // The div is also placed in ViewData under its Id, so a view can reach it by that
                // key directly as well as through the element registry.
                this.ViewData["divApprovalArea"] = this._divApprovalArea;
                this.AddViewElementInstance("ApprovalArea", this._divApprovalArea);
            }
        }

        #endregion

        #region Initialize UI Elements

        /// <summary>
        /// Initialize all elements with one call.
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then the step manager, the main form and the
            // approval area. OnAfterInitializeElements runs last, so it sees every element these
            // calls create.
            base.InitializeElements();
            this.InitializeStepManagerElement();
            this.InitializeMainFormElement();
            this.InitializeApprovalAreaElement();
            this.OnAfterInitializeElements();
        }

        #endregion

        #region Initialize Perspectives Elements

        /// <summary>
        /// Initializes the perspectives placeholder text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The value stays null unless a case assigns it.
            IValueWrapper<string> formattedText = null;
            // Every case is empty and there is no default, so the method returns null for Default,
            // Update and View, and also for any other enum value. The key and element parameters
            // are not read.
            switch (this.Model.CurrentPerspective)
            {
                case EAuctionRequestEditPerspectiveEnum.Default:
                    {
                    }
                    break;
                case EAuctionRequestEditPerspectiveEnum.Update:
                    {
                    }
                    break;
                case EAuctionRequestEditPerspectiveEnum.View:
                    {
                    }
                    break;
            }
            return formattedText;
        }

        /// <summary>
        /// Initializes the perspectives placeholder helptext.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // As with the placeholder value, this returns null whatever CurrentPerspective is, and
            // key is not read.
            IValueWrapper<string> formattedText = null;
            switch (this.Model.CurrentPerspective)
            {
                case EAuctionRequestEditPerspectiveEnum.Default:
                    {
                    }
                    break;
                case EAuctionRequestEditPerspectiveEnum.Update:
                    {
                    }
                    break;
                case EAuctionRequestEditPerspectiveEnum.View:
                    {
                    }
                    break;
            }
            return formattedText;
        }

        /// <summary>
        /// Initializes the perspectives placeholder tooltip.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // This follows the same pattern: null for every perspective, including values outside
            // the three listed.
            IValueWrapper<string> formattedText = null;
            switch (this.Model.CurrentPerspective)
            {
                case EAuctionRequestEditPerspectiveEnum.Default:
                    {
                    }
                    break;
                case EAuctionRequestEditPerspectiveEnum.Update:
                    {
                    }
                    break;
                case EAuctionRequestEditPerspectiveEnum.View:
                    {
                    }
                    break;
            }
            return formattedText;
        }

        #endregion

        #region Clean Elements

        /// <summary>
        /// This resets every element field to null so the build-once checks in the Initialize*
        /// methods pass again and fresh elements are created. It does not touch the model, ViewData
        /// or the element registry. The list clears two toolbar button sets: the
        /// _tblMainTableTrRow1TdCell1TbToolBar* buttons and the _tbToolBarPlaceHolder* buttons.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._stpmStepManager = null;
            this._stpAuctionInformation = null;
            this._fdsAuctionDetails = null;
            this._tblAuctionSettingsTable = null;
            this._trTitleReference_Container = null;
            this._trTitleReference_ContainerTdCell1 = null;
            this._lblTitleReference_Label = null;
            this._trTitleReference_ContainerTdCell2 = null;
            this._txtTitleReference_Field = null;
            this._trTitleReference_ContainerTdCell3 = null;
            this._trRequestInformation_Container = null;
            this._trRequestInformation_ContainerTdCell1 = null;
            this._lblRequestInformation_Label = null;
            this._trRequestInformation_ContainerTdCell2 = null;
            this._lblRequestInformation_Field = null;
            this._trRequestInformation_ContainerTdCell3 = null;
            this._trEauctionOwner_Container = null;
            this._trEauctionOwner_ContainerTdCell1 = null;
            this._lblEauctionOwner_Label = null;
            this._trEauctionOwner_ContainerTdCell2 = null;
            this._lblEauctionOwner_Field = null;
            this._trEauctionOwner_ContainerTdCell3 = null;
            this._trMarketCode_Container = null;
            this._trMarketCode_ContainerTdCell1 = null;
            this._lblMarketCode_Label = null;
            this._trMarketCode_ContainerTdCell2 = null;
            this._lblMarketCode_Field = null;
            this._trMarketCode_ContainerTdCell3 = null;
            this._trStartDatetime_Container = null;
            this._trStartDatetime_ContainerTdCell1 = null;
            this._lblStartDatetime_Label = null;
            this._trStartDatetime_ContainerTdCell2 = null;
            this._dtmbStartDatetime_Field = null;
            this._trStartDatetime_ContainerTdCell3 = null;
            this._trEndDatetime_Container = null;
            this._trEndDatetime_ContainerTdCell1 = null;
            this._lblEndDatetime_Label = null;
            this._trEndDatetime_ContainerTdCell2 = null;
            this._dtmbEndDatetime_Field = null;
            this._trEndDatetime_ContainerTdCell3 = null;
            this._trCurrency_Container = null;
            this._trCurrency_ContainerTdCell1 = null;
            this._lblCurrency_Label = null;
            this._trCurrency_ContainerTdCell2 = null;
            this._txtCurrency_Field = null;
            this._trCurrency_ContainerTdCell3 = null;
            this._trAuctionType_Container = null;
            this._trAuctionType_ContainerTdCell1 = null;
            this._lblAuctionType_Label = null;
            this._trAuctionType_ContainerTdCell2 = null;
            this._selAuctionType_Field = null;
            this._trAuctionType_ContainerTdCell3 = null;
            this._trAuctionVersion_Container = null;
            this._trAuctionVersion_ContainerTdCell1 = null;
            this._lblAuctionVersion_Label = null;
            this._trAuctionVersion_ContainerTdCell2 = null;
            this._selAuctionVersion_Field = null;
            this._trAuctionVersion_ContainerTdCell3 = null;
            this._trProcedureType_Container = null;
            this._trProcedureType_ContainerTdCell1 = null;
            this._lblProcedureType_Label = null;
            this._trProcedureType_ContainerTdCell2 = null;
            this._lblProcedureType_Field = null;
            this._trProcedureType_ContainerTdCell3 = null;
            this._trAllowAutomaticExtraTime_Container = null;
            this._trAllowAutomaticExtraTime_ContainerTdCell1 = null;
            this._lblAllowAutomaticExtraTime_Label = null;
            this._trAllowAutomaticExtraTime_ContainerTdCell2 = null;
            this._rdbgAllowAutomaticExtraTime_Field = null;
            this._trAllowAutomaticExtraTime_ContainerTdCell3 = null;
            this._trExtraTimeLastMinutesStartPeriod_Container = null;
            this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell1 = null;
            this._lblExtraTimeLastMinutesStartPeriod_Label = null;
            this._trExtraTimeLastMinutesStartPeriod_ContainerTdCell2 = null;
            this._nbxExtraTimeLastMinutesStartPeriod_Field = null;
            this._lblExtraTimeLastMinutesStartPeriodMinutesOfTheAuction_Label = null;
            this._trExtraTimeInterval_Container = null;
            this._trExtraTimeInterval_ContainerTdCell1 = null;
            this._lblExtraTimeInterval_Label = null;
            this._trExtraTimeInterval_ContainerTdCell2 = null;
            this._nbxExtraTimeInterval_Field = null;
            this._trMaximumBidsInExtraTime_Container = null;
            this._trMaximumBidsInExtraTime_ContainerTdCell1 = null;
            this._lblMaximumBidsInExtraTime_Label = null;
            this._trMaximumBidsInExtraTime_ContainerTdCell2 = null;
            this._nbxMaximumBidsInExtraTime_Field = null;
            this._trMaximumBidsInExtraTime_ContainerTdCell3 = null;
            this._trAllowManualExtraTime_Container = null;
            this._trAllowManualExtraTime_ContainerTdCell1 = null;
            this._lblAllowManualExtraTime_Label = null;
            this._trAllowManualExtraTime_ContainerTdCell2 = null;
            this._rdbgAllowManualExtraTime_Field = null;
            this._trAllowManualExtraTime_ContainerTdCell3 = null;
            this._trActivateExtraTimeWinner_Container = null;
            this._trActivateExtraTimeWinner_ContainerTdCell1 = null;
            this._lblActivateExtraTimeWinner_Label = null;
            this._trActivateExtraTimeWinner_ContainerTdCell2 = null;
            this._rdbgActivateExtraTimeWinner_Field = null;
            this._trActivateExtraTimeWinner_ContainerTdCell3 = null;
            this._trAllowPause_Container = null;
            this._trAllowPause_ContainerTdCell1 = null;
            this._lblAllowPause_Label = null;
            this._trAllowPause_ContainerTdCell2 = null;
            this._rdbgAllowPause_Field = null;
            this._trAllowPause_ContainerTdCell3 = null;
            this._trInitialValueDifferentPerBidder_Container = null;
            this._trInitialValueDifferentPerBidder_ContainerTdCell1 = null;
            this._lblInitialValueDifferentPerBidder_Label = null;
            this._trInitialValueDifferentPerBidder_ContainerTdCell2 = null;
            this._rdbgInitialValueDifferentPerBidder_Field = null;
            this._trInitialValueDifferentPerBidder_ContainerTdCell3 = null;
            this._trTestAuction_Container = null;
            this._trTestAuction_ContainerTdCell1 = null;
            this._lblTestAuction_Label = null;
            this._trTestAuction_ContainerTdCell2 = null;
            this._rdbgTestAuction_Field = null;
            this._trTestAuction_ContainerTdCell3 = null;
            this._trRequestTotalDecimalNumbe_Container = null;
            this._trRequestTotalDecimalNumbe_ContainerTdCell1 = null;
            this._lblRequestTotalDecimalNumber_Label = null;
            this._trRequestTotalDecimalNumbe_ContainerTdCell2 = null;
            this._nbxRequestTotalDecimalNumber_Field = null;
            this._trRequestTotalDecimalNumbe_ContainerTdCell3 = null;
            // The bidder-grid option fields follow. Each setting has a container row, three cells,
            // a label and an input field, and all of them must be cleared so the row is rebuilt as
            // a whole.
            this._fdsBidersGridOptions = null;
            this._tblBiddersGridTable = null;
            this._trBiddersName_Container = null;
            this._trBiddersName_ContainerTdCell1 = null;
            this._lblBiddersNameAuctionOwner_Label = null;
            this._trBiddersName_ContainerTdCell2 = null;
            this._chkBiddersNameForOwner = null;
            this._spnBiddersNameForOwnerSpan = null;
            this._trBiddersName_ContainerTdCell3 = null;
            this._trBiddersNameRow2 = null;
            this._trBiddersNameRow2TdCell2 = null;
            this._chkBiddersNameForOtherBidders = null;
            this._spnBiddersNameForOtherBiddersSpan = null;
            this._trBiddersNameRow2TdCell3 = null;
            this._trShowRankToBidders_Container = null;
            this._trShowRankToBidders_ContainerTdCell1 = null;
            this._lblShowRankToBidders_Label = null;
            this._trShowRankToBidders_ContainerTdCell2 = null;
            this._chkRankBiddingLine = null;
            this._spnRankBiddingLineSpan = null;
            this._trShowRankToBidders_ContainerTdCell3 = null;
            this._trShowRankToBiddersRow2 = null;
            this._trShowRankToBiddersRow2TdCell2 = null;
            this._chkShowFinalRanking = null;
            this._spnShowFinalRankingSpan = null;
            this._trShowRankToBiddersRow2TdCell3 = null;
            this._trNoShowValueRank_Container = null;
            this._trNoShowValueRank_ContainerTdCell1 = null;
            this._lblNoShowValueRank_Label = null;
            this._trNoShowValueRank_ContainerTdCell2 = null;
            this._rdbgNoShowValueRank_Field = null;
            this._trNoShowValueRank_ContainerTdCell3 = null;
            this._trHideBidderCurrentBid_Container = null;
            this._trHideBidderCurrentBid_ContainerTdCell1 = null;
            this._lblHideBidderCurrentBid_Label = null;
            this._trHideBidderCurrentBid_ContainerTdCell2 = null;
            this._rdbgHideBidderCurrentBid_Field = null;
            this._trHideBidderCurrentBid_ContainerTdCell3 = null;
            this._trOnlyAllowBidsBellowBest_Container = null;
            this._trOnlyAllowBidsBellowBest_ContainerTdCell1 = null;
            this._lblOnlyAllowBidsBellowBest_Label = null;
            this._trOnlyAllowBidsBellowBest_ContainerTdCell2 = null;
            this._rdbgOnlyAllowBidsBellowBest_Field = null;
            this._trOnlyAllowBidsBellowBest_ContainerTdCell3 = null;
            this._trBestBid_Container = null;
            this._trBestBid_ContainerTdCell1 = null;
            this._lblBestBid_Label = null;
            this._trBestBid_ContainerTdCell2 = null;
            this._rdbgBestBid_Field = null;
            this._trBestBid_ContainerTdCell3 = null;
            // The remaining steps, their field sets and the questionnaire and rules fields are
            // cleared next. These match the step Ids added in InitializeStepManager.
            this._stpParticipants = null;
            this._fdsAuctionParticipants_FieldSet = null;
            this._stpQuestionnaire = null;
            this._fdsEAuctionScope_FieldSet = null;
            this._tblEAuctionScopeTable = null;
            this._trMinimumBidType_Container = null;
            this._trMinimumBidType_ContainerTdCell1 = null;
            this._lblMinimumBidType_Label = null;
            this._trMinimumBidType_ContainerTdCell2 = null;
            this._selMinimumBidType_Field = null;
            this._trMinimumBidType_ContainerTdCell3 = null;
            this._trSelectQuestionnaireSource_Container = null;
            this._trSelectQuestionnaireSource_ContainerTdCell1 = null;
            this._lblSelectQuestionnaireSource_Container_Label = null;
            this._trSelectQuestionnaireSource_ContainerTdCell2 = null;
            this._selQuestionnaireSource_Field = null;
            this._trSelectQuestionnaireSource_ContainerTdCell3 = null;
            this._divQuestionnaire_Container = null;
            this._stpAuctionRules = null;
            this._fdsEAuctionRules_FieldSet = null;
            this._divEAuctionRules_Container = null;
            this._lblEAuctionRules_Label = null;
            this._rdbgEAuctionRules_Field = null;
            // The main form, its table rows and the first toolbar with its buttons are cleared
            // here.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRow1 = null;
            this._tblMainTableTrRow1TdCell1 = null;
            this._tblMainTableTrRow1TdCell1TbToolBar = null;
            this._btnManualCancelEAuctionRequest = null;
            this._btnCancelEAuctionRequest = null;
            this._btnSaveEAuctionRequest = null;
            this._btnEditEAuctionRequest = null;
            this._btnCopyEAuctionRequest = null;
            this._btnSendtoApprovalEAuctionRequest = null;
            this._btnPublishEAuctionRequest = null;
            this._btnPreviousStepButton = null;
            this._btnDorviFenButton = null;
            this._tblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._tblMainTableTrRow1TdCell1TbToolBarBtnBack = null;
            this._tblMainTableTrRow2 = null;
            this._tblMainTableTrRow2TdCell1 = null;
            this._tblMainTableTrRow2TdCell1TblContent = null;
            this._tblMainTableTrRow2TdCell1TblContentTrMain = null;
            this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
            this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
            this._tblMainTableTrRow3 = null;
            this._tblMainTableTrRow3TdCell1 = null;
            // The placeholder toolbar and its buttons are cleared, including
            // _tbToolBarPlaceHolderBtnBack. This lets InitializeToolBarPlaceHolderBackElement
            // rebuild the back button and read the dossier identifier again.
            this._tbToolBarPlaceHolder = null;
            this._tbToolBarPlaceHolderBtnManualCancelEAuctionRequest = null;
            this._tbToolBarPlaceHolderBtnCancelEAuctionRequest = null;
            this._tbToolBarPlaceHolderBtnSaveEAuctionRequest = null;
            this._tbToolBarPlaceHolderBtnEditEAuctionRequest = null;
            this._tbToolBarPlaceHolderBtnCopyEAuctionRequest = null;
            this._tbToolBarPlaceHolderBtnSendtoApprovalEAuctionRequest = null;
            this._tbToolBarPlaceHolderBtnPublishEAuctionRequest = null;
            this._tbToolBarPlaceHolderBtnPreviousStepButton = null;
            this._tbToolBarPlaceHolderBtnDorviFenButton = null;
            this._tbToolBarPlaceHolderBtnClosePopUp = null;
            this._tbToolBarPlaceHolderBtnBack = null;
            this._divApprovalArea = null;
        }

        #endregion

        #region Set Default Values For Model's Value Nodes

        /// <summary>
        /// Set default values for model's value nodes.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // HasValue separates an unset node from one holding false, so an explicit true or
            // false already in the model is left unchanged. Only a node with no value gets the
            // default false.
            if (!this.Model.QuestionnaireActive.HasValue)
            {
                this.Model.QuestionnaireActive.Value = false;
            }
        }

        #endregion

        #region Initialize Model Attributes

        /// <summary>
        /// InitializeModelAttributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each call replaces all three values with new, empty instances and discards anything
            // they held. Later code that reads these values, such as the back button reading
            // BuyerDossierUniqueIdentifier, sees the empty object unless something fills it in
            // between.
            this.Model.CurrentRequest.Value = new ProcedureRequestModel();

            this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();

            this.Model.CurrentDataSheet.Value = new EAuctionRequestDataModel();
        }

        #endregion

        #region Action StepManagerGoToStep

        /// <summary>
        /// Executes the step manager go to step in server.
        /// </summary>
        public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // The posted form values are applied first, so the step change and the rebuilt
            // elements reflect input that has not been saved yet rather than stale model values.
            this.UpdateValueNodes(frmData);
            // This runs only after the form values are in the model, so it works on the updated
            // data.
            this.MainFormUpdateReferenceDataVersionNorm();
            /*
               Eliminates the execution of the validation for each step in the server side when clicking in a specific step of the menu
               The AvoidValidationSummary is true if the goto step is done through the menu
            */
            this.AvoidValidationSummary = true;
            // PostBackArguments gives the target step. The model's step manager moves before any
            // element is rebuilt.
            this.Model.StepManager.GoToStep(this.PostBackArguments);
            // The step elements are rebuilt after the model has moved, so they start from the new
            // current step. OnAfterInitializeElements then runs on these rebuilt elements, as it
            // does at the end of InitializeElements.
            this.InitializeStepManagerElement();
            this.InitializeMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            // The using block disposes the writer once the step manager and all CSS class updates
            // have been written.
            using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                // The step manager is rendered first, and after it comes one CSS class update for
                // each step.
                this._stpmStepManager.Render(htmlWriter);
                foreach (MVCViewStep step in this._stpmStepManager.Steps)
                {
                    // The target id is the step placeholder's ClientId, an underscore and the
                    // step's ClientId; for example, ClientIds "P" and "S" give "P_S". The current
                    // step, found by reference comparison, gets PlaceHolderDisplay, and every
                    // other step gets PlaceHolderHidden. Exactly one placeholder is shown when
                    // CurrentStep is one of Steps, and none when it is not.
                    this.WriteSetCssClass(string.Format("{0}_{1}", this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step != this._stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlWriter);
                }
            }
            // EmptyResult adds no content of its own, so the output of this action is only what
            // was written through the writer.
            return new EmptyResult();
        }

        #endregion

        #region Action StepManagerGoToDorviFen

        /// <summary>
        /// Go to next step.
        /// </summary>
        public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // This follows the same sequence as StepManagerGoToStep, except that the move uses
            // GoToDorviFen(true) instead of a posted target and the
            // StepManagerGoToDorviFenInternal hook runs before the elements are rebuilt.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            /*
               Eliminates the execution of the validation for each step in the server side when clicking in a specific step of the menu
               The AvoidValidationSummary is true if the goto step is done through the menu
            */
            this.AvoidValidationSummary = true;
            // The model moves to the next step before the extension hook runs, so an override of
            // StepManagerGoToDorviFenInternal sees the step that has just become current.
            this.Model.StepManager.GoToDorviFen(true);
            this.StepManagerGoToDorviFenInternal();
            // The step elements are rebuilt after both the move and the hook, so changes the hook
            // makes to the model appear in the rendered output.
            this.InitializeStepManagerElement();
            this.InitializeMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(htmlWriter);
                foreach (MVCViewStep step in this._stpmStepManager.Steps)
                {
                    // The same show/hide rule as in StepManagerGoToStep applies: only the
                    // placeholder of the current step after the move is displayed.
                    this.WriteSetCssClass(string.Format("{0}_{1}", this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step != this._stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlWriter);
                }
            }
            return new EmptyResult();
        }

        #endregion

        #region Action StepManagerGoToPreviousStep

        /// <summary>
        /// This moves one step back, with the same update, render and CSS-class sequence as the
        /// other navigation actions.
        /// </summary>
        public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            /*
               Eliminates the execution of the validation for each step in the server side when clicking in a specific step of the menu
               The AvoidValidationSummary is true if the goto step is done through the menu
            */
            this.AvoidValidationSummary = true;
            // The model moves back before StepManagerGoToPreviousStepInternal runs, so an override
            // of that hook sees the step that has just become current, not the one the user left.
            this.Model.StepManager.GoToPreviousStep();
            this.StepManagerGoToPreviousStepInternal();
            // Rebuilding happens after the hook, so model changes made by an override are included
            // in the rendered step manager and placeholders.
            this.InitializeStepManagerElement();
            this.InitializeMainTableRow2Cell1ContentMainCell1StepPlaceElement();
            this.OnAfterInitializeElements();
            using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                this._stpmStepManager.Render(htmlWriter);
                foreach (MVCViewStep step in this._stpmStepManager.Steps)
                {
                    // Only the placeholder of the step that is now current gets
                    // PlaceHolderDisplay; every other step's placeholder gets PlaceHolderHidden.
                    this.WriteSetCssClass(string.Format("{0}_{1}", this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId), step != this._stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlWriter);
                }
            }
            return new EmptyResult();
        }

        #endregion

        #region Action StepManagerValidate

        /// <summary>
        /// Validates the step.
        /// </summary>
        public virtual ActionResult StepManagerValidate(string stepId)
        {
            /*
               Eliminates the execution of the validation for each step in the server side when clicking in a specific step of the menu
               The AvoidValidationSummary is true if the goto step is done through the menu
            */
            this.AvoidValidationSummary = true;
            // Validate the current step.
            this.Model.StepManager.Validate(stepId);
            // No form data is read here, so validation uses the model values left by earlier
            // requests. Unlike the navigation actions, this rebuilds only the step manager
            // element, does not call OnAfterInitializeElements, and writes no CSS class updates.
            this.InitializeStepManagerElement();
            using (HtmlTextWriter htmlWriter = this.CreateHtmlTextWriter())
            {
                // Only the step manager is rendered, so the response holds just that element.
                this._stpmStepManager.Render(htmlWriter);
            }
            // As with the navigation actions, the response content comes only from the writer.
            return new EmptyResult();
        }

        #endregion

        #region Action StepManagerGoToDorviFenInternal

        /// <summary>
        /// Expose an extension point to perform some logic that occurs right before going to the next step action.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal()
        {
        }

        #endregion

        #region Action StepManagerGoToPreviousStepInternal

        /// <summary>
        /// Expose an extension point to perform some logic that occurs right before going to the previous step action.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal()
        {
        }

        #endregion

        #region Initialize StepManager

        /// <summary>
        /// Initializes Step Manager.
        /// </summary>
        public virtual void InitializeStepManager()
        {
            // A new step manager replaces any existing one, so calling this again also discards
            // the current step position. The cast requires the model to implement INode; otherwise
            // it throws InvalidCastException.
            this.Model.StepManager = new MVCStepManager();
            this.Model.StepManager.Model = (Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)this.Model;
            // Four steps are added in this order: stpAuctionInformation, stpParticipants,
            // stpQuestionnaire, stpAuctionRules. Their Ids match the step element fields cleared
            // in CleanElements.
            MVCStep step_stpAuctionInformation = new MVCStep();
            step_stpAuctionInformation.Id = "stpAuctionInformation";
            this.Model.StepManager.AddStep(step_stpAuctionInformation);
            MVCStep step_stpParticipants = new MVCStep();
            step_stpParticipants.Id = "stpParticipants";
            this.Model.StepManager.AddStep(step_stpParticipants);
            MVCStep step_stpQuestionnaire = new MVCStep();
            step_stpQuestionnaire.Id = "stpQuestionnaire";
            this.Model.StepManager.AddStep(step_stpQuestionnaire);
            // stpAuctionRules is the last step added, so it ends the list.
            MVCStep step_stpAuctionRules = new MVCStep();
            step_stpAuctionRules.Id = "stpAuctionRules";
            this.Model.StepManager.AddStep(step_stpAuctionRules);
        }

        #endregion
    }
}
