/*
 * Builds, on demand, the view elements of a reply analysis edit page: the toolbar controls (a
 * counter proposal button, an options context menu, a close-popup button and a back link) and the
 * nested form table that holds the page content. Each initializer creates its element only while
 * the backing field is null, links it to its parent through ParentElement, and registers it with
 * AddViewElementInstance under a short key. Container initializers assign their own field first
 * and then call their children's initializers, so each child reads a non-null parent field. The
 * toolbar elements instead expect _tbToolBar to be set beforehand. Visibility and redirect targets
 * are delegates that read Model when evaluated, not when built.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModel;
using AlneDex.Services.Contracts;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Patterns;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyAnalysisEditControllerGenerated: ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{
		#region ViewElements initializiers


		/// <summary>
		/// Creates the toolbar button that posts back to the CreateCounterProposal action.
		/// </summary>
		public virtual void InitializeCreateCounterProposalElement()
		{
			// The null check makes repeated calls change nothing, including the trigger added
			// below, so OnClick never gets a second entry from this method.
			if (this._btnCreateCounterProposal == null)
			{
				var helpText = new StringValueWrapper(@"Create Counter Proposal");
				var item = this;
				// One helpText wrapper serves as HelpText, Title and Text, so all three show the
				// same caption. The visibility delegate compares with true, so the button stays
				// hidden unless the model's flag is exactly true.
				_btnCreateCounterProposal = (new MVCViewButton(@"BusinessLine.Tendering.ReplyAnalysisEdit.btnCreateCounterProposal")
				{
					Controller = this,
					Id = @"btnCreateCounterProposal",
					CssClass = "btn btn-secondary btn-sm",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.IsCreateCounterProposalActionAvailable.Value == true),
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				});
				// Runs only for a format-string caption. Each format argument becomes a pair of an
				// empty string and its value, using an empty string for a value that has none, and
				// the list is serialized into the data-sentencevalues attribute. For the arguments
				// "Lot 3" and one without a value, the list is ("", "Lot 3"), ("", "").
				if (_btnCreateCounterProposal.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = (_btnCreateCounterProposal.Text as StringFormatValueWrapper);
					foreach (var value in formatValueWrapper.Values)
					{
						sentenceValues.Add(new System.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_btnCreateCounterProposal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click posts by Ajax to CreateCounterProposal on this controller's own area
				// and controller. BypassFormSubmit is false, so the form is submitted with the
				// request, and BlockForm is set.
				_btnCreateCounterProposal.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit=false, ActionName = "CreateCounterProposal", UseAjax=true, BlockForm=true});
				// Hands the finished button, trigger included, to GetServiceActionConfiguration
				// under the service action key ReplyAnalysisEdit.CreateCounterProposal.
				GetServiceActionConfiguration(new string[] {"ReplyAnalysisEdit.CreateCounterProposal"}, _btnCreateCounterProposal);
				// The registry key CreateCounterProposal differs from the element Id
				// btnCreateCounterProposal, so lookups by key must use the former.
				AddViewElementInstance("CreateCounterProposal", _btnCreateCounterProposal);
			}
		}


		/// <summary>
		/// Creates a context menu under the toolbar; it gets no items or triggers here.
		/// </summary>
		public virtual void InitializeOptionsContextMenuElement()
		{
			if (this._cmOptionsContextMenu == null)
			{
				var item = this;
				_cmOptionsContextMenu = (new MVCViewContextMenu
				{
					Controller = this,
					Id = @"cmOptionsContextMenu",
					ParentElement = _tbToolBar,
				});
				AddViewElementInstance("OptionsContextMenu", _cmOptionsContextMenu);
			}
		}


		public virtual void InitializeToolBarClosePopUpElement()
		{
			if (this._tbToolBarBtnClosePopUp == null)
			{
				var helpText = new StringValueWrapper(@"Close");
				var item = this;
				// The button is visible when the model marks the view as a popup or when
				// IsSupportController is true. The delegate is evaluated later, against the model
				// current at that time.
				_tbToolBarBtnClosePopUp = (new MVCViewButton(@"BusinessLine.Tendering.ReplyAnalysisEdit.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = @"tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
				});
				if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = (_tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var value in formatValueWrapper.Values)
					{
						sentenceValues.Add(new System.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click runs the client-side function CloseModalSupportView and adds no
				// postback.
				_tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {MethodName = "CloseModalSupportView"});
				AddViewElementInstance("ToolBarClosePopUp", _tbToolBarBtnClosePopUp);
			}
		}


		public virtual void InitializeToolBarBackElement()
		{
			if (this._tbToolBarLnkBack == null)
			{
				var helpText = new StringValueWrapper(@"Back");
				var item = this;
				// The caption is a StringBuilderValueWrapper holding one literal "Back", separate
				// from the helpText wrapper used for HelpText and Title. OpenInNewWindow always
				// yields false.
				_tbToolBarLnkBack = (new MVCViewLink(@"BusinessLine.Tendering.ReplyAnalysisEdit.nullBrowser")
				{
					Controller = this,
					Id = @"tbToolBar_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tbToolBar,
					HelpText = helpText,
					Title = helpText,
					Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") }) },
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false),
				});
				if (_tbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = (_tbToolBarLnkBack.Text as StringFormatValueWrapper);
					foreach (var value in formatValueWrapper.Values)
					{
						sentenceValues.Add(new System.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
					}
					_tbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The redirect target is read through a lambda, so it is Model.PreviousContextUrl
				// as it stands when the trigger evaluates, not when the link is built.
				_tbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () =>  Model.PreviousContextUrl });
				AddViewElementInstance("ToolBarBack", _tbToolBarLnkBack);
			}
		}


		/// <summary>
		/// Row 2 of the main form table; it holds a single cell.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Element()
		{
			if (this._frmMainFormTblMainTableTrRow2 == null)
			{
				var item = this;
				// ParentElement reads _frmMainFormTblMainTable at this moment, so that table field
				// must already be assigned. If it is null here, the row keeps a null parent, and
				// the guard prevents the row from being rebuilt later.
				_frmMainFormTblMainTableTrRow2 = (new MVCViewTableRow{Controller = this, Id = "frmMainForm_tblMainTable_trRow2",ParentElement = _frmMainFormTblMainTable});
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs after the row field is set, which gives the cell this
				// row as its parent. The Add follows the call, so the cell field is filled before
				// it is added.
				InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
				AddViewElementInstance("MainFormMainTableRow2", _frmMainFormTblMainTableTrRow2);
			}
		}


		public virtual void InitializeMainFormMainTableRow2Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				var item = this;
				_frmMainFormTblMainTableTrRow2TdCell1 = (new MVCViewTableCell{Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1",ParentElement = _frmMainFormTblMainTableTrRow2});
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow2Cell1ContentElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
				AddViewElementInstance("MainFormMainTableRow2Cell1", _frmMainFormTblMainTableTrRow2TdCell1);
			}
		}


		/// <summary>
		/// Builds the inner form table, whose rows are added in a fixed order: Row1, the canceled
		/// row, the main row, then the questionnaire, attachments and evaluation rows. The order of
		/// the Add calls is the order of ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
			{
				var item = this;
				_frmMainFormTblMainTableTrRow2TdCell1TblContent = (new MVCViewTable{Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",CssClass = "Form",ParentElement = _frmMainFormTblMainTableTrRow2TdCell1});
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each child initializer is called right before its Add, so the child exists and
				// points back to this table when it is added. Swapping a pair of these calls
				// changes where that row appears.
				InitializeMainFormMainTableRow2Cell1ContentRow1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
				InitializeMainFormMainTableRow2Cell1ContentRowCanceledElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowCanceled);
				InitializeMainFormMainTableRow2Cell1ContentMainElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
				InitializeMainFormMainTableRow2Cell1ContentQuestionnaireContentRowElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrQuestionnaireContentRow);
				InitializeMainFormMainTableRow2Cell1ContentAttachmentsContentRowElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrAttachmentsContentRow);
				InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow);
				AddViewElementInstance("MainFormMainTableRow2Cell1Content", _frmMainFormTblMainTableTrRow2TdCell1TblContent);
			}
		}


		/// <summary>
		/// First content row, with a single cell. Rows keep their cells in Cells, while cells and
		/// tables use ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null)
			{
				var item = this;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = (new MVCViewTableRow{Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1",ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent});
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
			}
		}


		/// <summary>
		/// The replies cell, styled RepliesCell, holds the replies element followed by the mapper
		/// div.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
		{
			if (this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null)
			{
				var item = this;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = (new MVCViewTableCell{Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1",CssClass = "RepliesCell",ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1});
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Both child initializers run after this cell's field is assigned, so each gets
				// the cell as its ParentElement.
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1RepliesElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivReplies);
				InitializeMainFormMainTableRow2Cell1ContentRow1Cell1DivMapperElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1DivDivMapper);
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentRow1Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
			}
		}
		#endregion


	}
}
