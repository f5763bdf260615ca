/*
 * Builds the toolbar shown in the first cell of the main form's table and registers it, along with
 * each of its buttons, under lookup names. The toolbar initializer creates the widget, then calls
 * one initializer per child element and adds the result to the left or right collection. Every
 * button initializer follows the same pattern: build the button once, make its visibility depend
 * on the current Model, copy any format values into a data attribute, attach a click trigger,
 * apply service action configuration and register it. The toolbar field is assigned before any
 * child initializer runs, so each child's ParentElement picks up the finished widget.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationReplyEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
    {
		/// <summary>
		/// Lazy and idempotent: the toolbar is built and registered only while its field is null,
		/// so later calls leave the existing instance and its collections untouched.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{   
			if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// The Selected delegate is evaluated whenever the widget reads it, not here. The
				// translation function ignores the folder name and wraps the label unchanged.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
					DefaultSelected = NegotiationReplyEditControllerGenerated.ToolBarEnum.DorviFenButton,
					Selected = () => { return GetToolBarSelectedItem(); },
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); }
				};
				{ //left elements
					// Each child initializer must run before its Add call, because Add reads the
					// field that the initializer assigns.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
					InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
					// The script hides the back link when the browser history holds a single
					// entry, because going back from there leads nowhere. The selector is a
					// hard-coded id, so it must be kept in step with the back link's Id.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
				}

				{ //right elements
					// Buttons go into the right collection in the order of these calls, so
					// reordering the calls reorders the collection.
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
					InitializeDownloadAllElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDownloadAll);
					InitializePrintElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPrint);
					InitializeEditReplyElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEditReply);
					InitializeSignAllElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSignAll);
					InitializeEncryptSubmitElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnEncryptSubmit);
					InitializeSubmitReplyElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSubmitReply);
					InitializeUpdateButtonElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnUpdateButton);
					InitializeSimulateEvaluationElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSimulateEvaluation);
					InitializePreviousStepButtonElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnPreviousStepButton);
					InitializeDorviFenButtonElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnDorviFenButton);
					InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
					_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				}
				// The hook runs after every child has been added and before registration, so
				// overrides see the complete toolbar.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		} 
		public virtual void InitializeDownloadAllElement()
		{
			// One wrapper instance serves as tooltip, title and text, so all three show the same
			// string.
			StringValueWrapper vwTooltip = new StringValueWrapper("Download All");
			if (_btnDownloadAll == null)
			{
				_btnDownloadAll = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnDownloadAll")
				{
					Controller = this, 
					Id = "btnDownloadAll",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(()=> { return Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue && Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Value == true && object.Equals(Model.CurrentNegotiationReply.Value.State.Value, "Submitted"); }) ,
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = vwTooltip, Title = vwTooltip, Text = vwTooltip
				};
				// Runs only when the text wrapper is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty item1 and its value as item2, or an empty string
				// when unset. For example, values "A" and an unset one give two entries, the
				// second with item2 "".
				if (this._btnDownloadAll.Text is StringFormatValueWrapper)
				{
					List<dynamic> lstSentenceValues = new List<dynamic>();
					StringFormatValueWrapper sentence = this._btnDownloadAll.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in sentence.Values)
					{
						lstSentenceValues.Add(new { item1 = string.Empty, item2 = (val.HasValue ? val.Value : string.Empty) });
					}
						this._btnDownloadAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
				}
				// A postback trigger with BypassFormSubmit false, so the form content goes to
				// DownloadAll over ajax while the form is blocked. It uses the controller's
				// AreaName and ControllerName properties rather than constants.
				_btnDownloadAll.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "DownloadAll", UseAjax = true, BlockForm = true });
				// Configuration is looked up by the "Controller.Action" key and applied to this
				// button after its trigger is attached.
				GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.DownloadAll" }, _btnDownloadAll);
				AddViewElementInstance("DownloadAll", _btnDownloadAll);
			}
		} 
		public virtual void InitializePrintElement()
		{
			StringValueWrapper vwTooltip = new StringValueWrapper("Print");
			if (_btnPrint == null)
			{
				_btnPrint = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnPrint")
				{
					Controller = this, 
					Id = "btnPrint",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(()=> { return Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue && Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Value == true && object.Equals(Model.CurrentNegotiationReply.Value.State.Value, "Submitted"); }) ,
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = vwTooltip, Title = vwTooltip, Text = vwTooltip
				};
				if (this._btnPrint.Text is StringFormatValueWrapper)
				{
					List<dynamic> lstSentenceValues = new List<dynamic>();
					StringFormatValueWrapper sentence = this._btnPrint.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in sentence.Values)
					{
						lstSentenceValues.Add(new { item1 = string.Empty, item2 = (val.HasValue ? val.Value : string.Empty) });
					}
						this._btnPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
				}
				// Unlike DownloadAll, this calls the Print action with an ajax GET, using the
				// AREA_NAME constant and a literal controller name.
				_btnPrint.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "NegotiationReplyEdit", ActionName = "Print", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.Print" }, _btnPrint);
				AddViewElementInstance("Print", _btnPrint);
			}
		} 
		public virtual void InitializeEditReplyElement()
		{
			StringValueWrapper vwTooltip = new StringValueWrapper("Edit");
			if (_btnEditReply == null)
			{
				_btnEditReply = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnEditReply")
				{
					Controller = this, 
					Id = "btnEditReply",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(()=> { return Model.EnvelopeFinshedEncryption.Value == true; }) ,
					ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
					HelpText = vwTooltip, Title = vwTooltip, Text = vwTooltip
				};
				if (this._btnEditReply.Text is StringFormatValueWrapper)
				{
					List<dynamic> lstSentenceValues = new List<dynamic>();
					StringFormatValueWrapper sentence = this._btnEditReply.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> val in sentence.Values)
					{
						lstSentenceValues.Add(new { item1 = string.Empty, item2 = (val.HasValue ? val.Value : string.Empty) });
					}
						this._btnEditReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
				}
				// Also an ajax GET call, here to the EditReply action, with the form blocked while
				// it runs.
				_btnEditReply.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "NegotiationReplyEdit", ActionName = "EditReply", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
				GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.EditReply" }, _btnEditReply);
				// The registration name is "EditReply", not the element Id "btnEditReply"; lookups
				// by name must use the former.
				AddViewElementInstance("EditReply", _btnEditReply);
			}
		} 
	}
}
