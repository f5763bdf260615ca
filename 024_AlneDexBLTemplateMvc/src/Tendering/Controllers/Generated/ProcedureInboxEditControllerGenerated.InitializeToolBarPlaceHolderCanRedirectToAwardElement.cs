/*
 * Builds the toolbar-placeholder controls of the procedure inbox edit view (two redirect buttons,
 * a close button and a back link) and wires the whole view's element set together.
 * InitializeElements calls the base setup, then the section builders in a fixed order, registers a
 * phase filter and finally calls an after-initialize hook. Each control builder fills a private
 * field only while that field is null, so repeated calls reuse the same element until
 * CleanElements nulls every field again. Three perspective methods return per-perspective title
 * text, help text and tooltip, and return null for any other key or perspective.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Combos;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.SentenceContainer;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
	/// <summary>
	/// Class that encapsulates Controller Generated for Entity:[ProcedureInboxEditControllerGenerated].
	/// </summary>
	public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
	{
		/// <summary>
		/// Initialize View Element: btnCanRedirectToAward
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderCanRedirectToAwardElement()
		{
			// The null check makes this idempotent: a second call keeps the existing button and
			// skips registering it again, until CleanElements resets the field.
			if (_tbToolBarPlaceHolderBtnCanRedirectToAward == null) {
				StringValueWrapper helpTextStringVal = new StringValueWrapper("Award");
				ProcedureInboxEditControllerGenerated self = this;
				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnCanRedirectToAward");
				element.Controller = this;
				element.Id = "tbToolBarPlaceHolder_btnCanRedirectToAward";
				element.CssClass = "btn btn-secondary btn-sm";
				// The lambda reads the model each time visibility is evaluated, not once here, so
				// the button follows later changes to CanRedirectToAward.
				element.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() => {return Model.CanRedirectToAward.Value.Value;});
				// The parent is whatever _tbToolBarPlaceHolder holds at this moment, so the
				// placeholder toolbar must be built first or the button gets a null parent.
				element.ParentElement = _tbToolBarPlaceHolder;
				
				element.HelpText = helpTextStringVal;
				element.Text = helpTextStringVal;
				
				self._tbToolBarPlaceHolderBtnCanRedirectToAward = element;
				// Only a format wrapper carries values; for it, each value becomes a pair with an
				// empty key, and an unset value becomes an empty string. For example, two values
				// "A" and an unset one give [{key:"",value:"A"},{key:"",value:""}] in the
				// data-sentencevalues attribute.
				if (this._tbToolBarPlaceHolderBtnCanRedirectToAward.Text is StringFormatValueWrapper) {
					List<object> objValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = this._tbToolBarPlaceHolderBtnCanRedirectToAward.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatValueWrapper.Values) {
						objValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceHolderBtnCanRedirectToAward.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValues);
				}
				// A click triggers an AJAX GET to the RedirectToAward action of the
				// ProcedureInboxEdit controller in this area, with BlockForm set on the trigger.
				element.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "ProcedureInboxEdit", ActionName = "RedirectToAward", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				// The action name passed here matches the trigger above, so the configuration
				// lookup and the click target refer to the same action.
				GetServiceActionConfiguration(new []{"ProcedureInboxEdit.RedirectToAward"}, _tbToolBarPlaceHolderBtnCanRedirectToAward);
				// The registration key differs from the element Id; code that looks the button up
				// by key must use "ToolBarPlaceHolderCanRedirectToAward".
				AddViewElementInstance("ToolBarPlaceHolderCanRedirectToAward", _tbToolBarPlaceHolderBtnCanRedirectToAward);
			}
		}
		/// <summary>
		/// Initialize View Element: btnCanRedirectToEvaluation
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderCanRedirectToEvaluationElement()
		{
			// Same build-once pattern as the award button, guarded by its own field.
			if (_tbToolBarPlaceHolderBtnCanRedirectToEvaluation == null) {
				StringValueWrapper helpTextStringVal = new StringValueWrapper("Comparative Evaluation");
				ProcedureInboxEditControllerGenerated self = this;
				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.btnCanRedirectToEvaluation");
				element.Controller = this;
				element.Id = "tbToolBarPlaceHolder_btnCanRedirectToEvaluation";
				element.CssClass = "btn btn-secondary btn-sm";
				// The model member is read as CanRedirecToEvaluation; renaming the button's flag
				// must follow this member name.
				element.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() => {return Model.CanRedirecToEvaluation.Value.Value;});
				element.ParentElement = _tbToolBarPlaceHolder;
				
				element.HelpText = helpTextStringVal;
				element.Text = helpTextStringVal;
				
				self._tbToolBarPlaceHolderBtnCanRedirectToEvaluation = element;
				if (this._tbToolBarPlaceHolderBtnCanRedirectToEvaluation.Text is StringFormatValueWrapper) {
					List<object> objValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = this._tbToolBarPlaceHolderBtnCanRedirectToEvaluation.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatValueWrapper.Values) {
						objValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceHolderBtnCanRedirectToEvaluation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValues);
				}
				element.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "ProcedureInboxEdit", ActionName = "RedirectToEvaluation", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				GetServiceActionConfiguration(new []{"ProcedureInboxEdit.RedirectToEvaluation"}, _tbToolBarPlaceHolderBtnCanRedirectToEvaluation);
				AddViewElementInstance("ToolBarPlaceHolderCanRedirectToEvaluation", _tbToolBarPlaceHolderBtnCanRedirectToEvaluation);
			}
		}
		/// <summary>
		/// Initialize View Element: tbToolBar_btnClosePopUp
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			// The close button has no CssClass and no server action; its click runs only client
			// script.
			if (_tbToolBarPlaceHolderBtnClosePopUp == null) {
				StringValueWrapper helpTextStringVal = new StringValueWrapper("Close");
				ProcedureInboxEditControllerGenerated self = this;
				MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.ProcedureInboxEdit.tbToolBar_btnClosePopUp");
				element.Controller = this;
				element.Id = "tbToolBarPlaceHolder_btnClosePopUp";
				// The button shows when the view is displayed as a popup or when the controller
				// acts as a support controller; either condition is enough.
				element.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() => {return Model.DisplayViewAsPopup.Value.Value || IsSupportController;});
				element.ParentElement = _tbToolBarPlaceHolder;
				
				element.HelpText = helpTextStringVal;
				element.Text = helpTextStringVal;
				
				self._tbToolBarPlaceHolderBtnClosePopUp = element;
				if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper) {
					List<object> objValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatValueWrapper.Values) {
						objValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValues);
				}
				// The click calls the page script function CloseModalSupportView rather than
				// posting to the server.
				this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
				AddViewElementInstance("ToolBarPlaceHolderClosePopUp", _tbToolBarPlaceHolderBtnClosePopUp);
			}
		}
		/// <summary>
		/// Initialize View Element: nullCancel
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
			// The back link follows the same build-once guard but has no help text and no
			// visibility delegate.
			if (_tbToolBarPlaceHolderLnkBack == null) {
				ProcedureInboxEditControllerGenerated self = this;
				MVCViewLink element = new MVCViewLink("BusinessLine.Tendering.ProcedureInboxEdit.nullCancel");
				element.Controller = this;
				element.Id = "tbToolBarPlaceHolder_lnkBack";
				element.CssClass = "LinkBack";
				element.ParentElement = _tbToolBarPlaceHolder;
				element.Text = new StringValueWrapper("Cancel");
				// The delegate always yields false, so the link opens in the same window.
				element.OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => {return false;});
				self._tbToolBarPlaceHolderLnkBack = element;
				if (this._tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper) {
					List<object> objValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = this._tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatValueWrapper.Values) {
						objValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
					}
					_tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValues);
				}
				// The referer is a lambda, so PreviousContextUrl is read when the trigger runs,
				// not when the link is built.
				this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
				AddViewElementInstance("ToolBarPlaceHolderBack", _tbToolBarPlaceHolderLnkBack);
			}
		}
		/// <summary>
		/// Initializes all the view elements and services used on this view.
		/// </summary>
		public override void InitializeElements() 
		{
			// The base setup runs first so the elements it creates exist before the sections below
			// are built.
			base.InitializeElements();
			// Each section builder is called once per initialization, in this order, with the
			// toolbar placeholder section last.
			InitializeToolbarDIvElement();
			InitializeMainFormElement();
			InitializeProcedureInboxSummaryElement();
			InitializeReceivedOffersViewElement();
			InitializeApprovalAreaElement();
			InitializeToolbarPlaceHolderDivElement();
			// The filter item is added after all sections are built, labelled "Phase" and taking
			// the model's SelectedPhaseId.
			AddFilterItem(new StringValueWrapper("Phase"), Model.SelectedPhaseId);
			// The hook runs last so any override sees every element and the filter already in
			// place.
			OnAfterInitializeElements();
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) 
		{
			// The result stays null unless the perspective and key both match, which tells the
			// caller there is no override for this placeholder.
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective) 
			{
				case ProcedureInboxEditPerspectiveEnum.PhasesView:
					if (key == "Title")
					{
						result = new StringValueWrapper("Procedure Inbox");
						// The null-conditional call lets callers pass no element and still get the
						// title text; the sentence code is then simply not set.
						element?.SetSentenceCode("BusinessLine.Tendering.ProcedureInboxEdit.PhasesView_Title");
					}
					break;
				case ProcedureInboxEditPerspectiveEnum.Default:
				default:
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Only the PhasesView perspective with key "Title" yields a wrapper; every other
		/// combination, including the Default perspective, returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) 
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective) 
			{
				case ProcedureInboxEditPerspectiveEnum.PhasesView:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					break;
				case ProcedureInboxEditPerspectiveEnum.Default:
				default:
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Mirrors the help-text method: PhasesView with key "Title" returns a wrapper, everything
		/// else returns null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) 
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective) 
			{
				case ProcedureInboxEditPerspectiveEnum.PhasesView:
					if (key == "Title")
					{
						result = new StringValueWrapper("");
					}
					break;
				case ProcedureInboxEditPerspectiveEnum.Default:
				default:
					break;
			}
			return result;
		}
		
		/// <summary>
		/// Setting the fields to null re-arms the null guards, so the next initialization builds
		/// every element anew instead of reusing old instances.
		/// </summary>
		protected virtual void CleanElements() 
		{
			// Both the toolbar controls and their toolbar-placeholder counterparts are reset,
			// since each set has its own fields.
			this._divToolbarDIv = null;
			this._tbToolBar = null;
			this._btnPublishBiddersList = null;
			this._btnPublishBiddersRepliesList = null;
			this._btnOpen = null;
			this._btnOpenPrepareOpenPhase = null;
			this._btnBidsAssessment = null;
			this._btnRetryOpenPhase = null;
			this._btnFinishAssessment = null;
			this._btnOpenAssessment = null;
			this._btnCanRedirectToComparativeAnalysis = null;
			this._btnCanRedirectToAward = null;
			this._btnCanRedirectToEvaluation = null;
			this._tbToolBarBtnClosePopUp = null;
			this._tbToolBarLnkBack = null;
			this._divToolbarDIvTblWarningTable = null;
			this._trRowWarnig = null;
			this._trRowWarnigTdRowWarnigCell1 = null;
			this._trRowWarnigTdRowWarnigCell1DivWarnigPanel = null;
			this._arfAwardCreationAutoRefresh = null;
			this._tblWarnigTable = null;
			this._tblWarnigTableTrWarnigRow1 = null;
			this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = null;
			this._imgWaningP2Gen = null;
			this._tblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = null;
			this._spnWarnigMessage1 = null;
			this._spnWarnigMessage2 = null;
			this._spnSpace = null;
			this._frmMainForm = null;
			this._frmMainFormTblTableAlert = null;
			this._frmMainFormTblTableAlertTrRow1 = null;
			this._frmMainFormTblTableAlertTrRow1TdCell1 = null;
			this._imgAlertWaitingReplies = null;
			this._frmMainFormTblTableAlertTrRow1TdCell2 = null;
			this._litAlertWaitingRepliesText = null;
			this._frmMainFormDivEnvelopesArea = null;
			this._frmMainFormHdnShowOpenEnvelopeHiddenField = null;
			this._frmMainFormHdnShowEnvelopeCountdownHiddenField = null;
			this._divProcedureInboxSummary = null;
			this._tblProcedureInboxSummaryTable = null;
			this._tblProcedureInboxSummaryTableTrRow1 = null;
			this._tblProcedureInboxSummaryTableTrRow1TdCell1Image = null;
			this._imgProcedureInboxSummaryImage = null;
			this._tblProcedureInboxSummaryTableTrRow1TdCell1Title = null;
			this._spnProcedureInboxSummaryTitle = null;
			this._tblProcedureInboxSummaryTableTrRow2 = null;
			this._tblProcedureInboxSummaryTableTrRow2TdCell1 = null;
			this._divProcedureSummaryDataView = null;
			this._tblProcedureInboxSummaryTableTrRow4 = null;
			this._tblProcedureInboxSummaryTableTrRow4TdCell1BusinessOperation = null;
			this._lblBusinessOperation = null;
			this._tblProcedureInboxSummaryTableTrRow5 = null;
			this._tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile = null;
			this._lblProcurementProfile = null;
			this._divReceivedOffersView = null;
			this._divApprovalArea = null;
			this._divToolbarPlaceHolderDiv = null;
			this._tbToolBarPlaceHolder = null;
			this._tbToolBarPlaceHolderBtnPublishBiddersList = null;
			this._tbToolBarPlaceHolderBtnPublishBiddersRepliesList = null;
			this._tbToolBarPlaceHolderBtnOpen = null;
			this._tbToolBarPlaceHolderBtnOpenPrepareOpenPhase = null;
			this._tbToolBarPlaceHolderBtnBidsAssessment = null;
			this._tbToolBarPlaceHolderBtnRetryOpenPhase = null;
			this._tbToolBarPlaceHolderBtnFinishAssessment = null;
			this._tbToolBarPlaceHolderBtnOpenAssessment = null;
			this._tbToolBarPlaceHolderBtnCanRedirectToComparativeAnalysis = null;
			// The award, evaluation, close and back placeholder fields reset here are the ones
			// built above, so after this call their Initialize methods rebuild them.
			this._tbToolBarPlaceHolderBtnCanRedirectToAward = null;
			this._tbToolBarPlaceHolderBtnCanRedirectToEvaluation = null;
			this._tbToolBarPlaceHolderBtnClosePopUp = null;
			this._tbToolBarPlaceHolderLnkBack = null;
		}
		/// <summary>
		/// Helper method that sets default values.
		/// </summary>
		protected override void SetModelDefaultValues() 
		{
		}
    }
}
