/*
 * Lazily builds part of the view element tree for the procedure reply edit page. One branch is a
 * table row holding a cell, which holds a steps placeholder tied to the step manager. The other is
 * a fourth row whose cell holds a toolbar, defined here along with its unlock-questionnaire
 * button. Each Initialize method runs only while its backing field is null: it creates the element
 * with Controller set to this, a fixed Id and the parent field as ParentElement, then calls each
 * child's Initialize and adds the child field to a collection. Last, it registers the element
 * under a key with AddViewElementInstance. Parents are assigned before their children are
 * initialized, so a child reads a set parent field; calling a child's Initialize alone leaves
 * ParentElement as whatever that field holds then.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MasterPages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Search;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

#pragma warning disable

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyEditControllerGenerated: ProcedureDocumentControllerBase<ProcedureReplyEditModel>
	{
		#region View Elements
		/// <summary>
		/// Requires _frmMainFormTblMainTableTrRow2TdCell1TblContent to be set already, since it
		/// becomes this row's parent; if it is null, the row gets a null ParentElement.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell created inside
				// picks it up as its ParentElement.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();

				// Adds the cell field after its Initialize call; if that field was already
				// non-null, the existing instance is added and its ParentElement is not updated.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);



				// The key is the Id without the element-type prefixes; the same key scheme is used
				// by every method here.
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMain", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements = new MVCViewElementCollection();
				// Only one child, the steps placeholder, is placed in this cell.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();

				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);



				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1);
			}
		}

		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new MVCViewStepsPlaceHolder {Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1};
				// The placeholder refers to the step manager by the string id rather than by the
				// field, so the link holds even when the manager field is not yet created.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
				// The reverse link is set only if the step manager already exists; a manager
				// created after this call does not receive the placeholder as PostElement from
				// this method.
				if (_stpmStepManager != null)	_stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;

				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1StepPlace", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace);
			}
		}

		public virtual void InitializeMainFormMainTableRow4Element()
		{
			if (_frmMainFormTblMainTableTrRow4 == null)
			{
				// Parent is the main table field, which must be initialized first for
				// ParentElement to be non-null.
				_frmMainFormTblMainTableTrRow4 = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trRow4", ParentElement = _frmMainFormTblMainTable};
				_frmMainFormTblMainTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow4Cell1Element();

				_frmMainFormTblMainTableTrRow4.Cells.Add(_frmMainFormTblMainTableTrRow4TdCell1);



				AddViewElementInstance("MainFormMainTableRow4", _frmMainFormTblMainTableTrRow4);
			}
		}

		public virtual void InitializeMainFormMainTableRow4Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow4TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow4TdCell1 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trRow4_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow4};
				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection();
				// The cell's only child is the toolbar, whose Initialize reads this cell field as
				// its parent.
				InitializeToolBarPlaceHolderElement();

				_frmMainFormTblMainTableTrRow4TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);



				AddViewElementInstance("MainFormMainTableRow4Cell1", _frmMainFormTblMainTableTrRow4TdCell1);
			}
		}

		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (_tbToolBarPlaceHolder == null)
			{
				// The empty string goes to the toolbar constructor; the CssClass and Id are fixed
				// literals.
				_tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) {Controller = this, Id = "tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _frmMainFormTblMainTableTrRow4TdCell1};
				// Mirrors the selection of the row 1 toolbar, which must already be initialized
				// because its properties are read directly and a null field would throw here.
				_tbToolBarPlaceHolder.DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
				// Copies Selected once at creation; later changes to the row 1 toolbar are not
				// reflected by this assignment.
				_tbToolBarPlaceHolder.Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
				_tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
				// The translation callback ignores folderName and returns the folder label
				// unchanged, wrapped as a string value.
				_tbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				// The left side holds only the back link.
				InitializeToolBarPlaceHolderBackElement();

				_tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);

				_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				// Right-side buttons are appended in call order, so the order of these pairs is
				// the order of RightElements; moving a pair reorders the toolbar.
				InitializeToolBarPlaceHolderUnlockQuestionnaireElement();

_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUnlockQuestionnaire);
				InitializeToolBarPlaceHolderCreateExternalReplyElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCreateExternalReply);
				InitializeToolBarPlaceHolderCreateCounterReplyElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCreateCounterReply);
				InitializeToolBarPlaceHolderEditReplyElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEditReply);
				InitializeToolBarPlaceHolderSignAllElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSignAll);
				InitializeToolBarPlaceHolderEncryptSubmitElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEncryptSubmit);
				InitializeToolBarPlaceHolderSubmitReplyElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSubmitReply);
				InitializeToolBarPlaceHolderUpdateButtonElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUpdateButton);
				InitializeToolBarPlaceHolderSubmitCounterProposalElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSubmitCounterProposal);
				InitializeToolBarPlaceHolderSimulateEvaluationElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSimulateEvaluation);
				InitializeToolBarPlaceHolderCopyReplyElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCopyReply);
				InitializeToolBarPlaceHolderOptionsContextMenuElement();

				// The options context menu sits between the copy-reply and previous-step buttons
				// in the right-side sequence.
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderCmOptionsContextMenu);

				InitializeToolBarPlaceHolderPreviousStepButtonElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStepButton);
				InitializeToolBarPlaceHolderDorviFenButtonElement();

				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDorviFenButton);
				InitializeToolBarPlaceHolderClosePopUpElement();

_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
				// The page hook runs after all left and right children are added and before the
				// toolbar is registered, so it sees the complete toolbar.
				OnPageToolBarInitialize(_tbToolBarPlaceHolder);		

				AddViewElementInstance("ToolBarPlaceHolder", _tbToolBarPlaceHolder);
			}
		}
		
		public virtual void InitializeToolBarPlaceHolderUnlockQuestionnaireElement()
		{
			if (_tbToolBarPlaceHolderBtnUnlockQuestionnaire == null)
			{
				// The same wrapper instance serves as both HelpText and Text.
				StringValueWrapper defaultText = new StringValueWrapper("Edit");
				// IsVisible is a delegate, so the condition is evaluated each time it is read. The
				// button shows only when the questionnaire is locked, the reply is a counter
				// proposal, and the perspective is neither CreateReply nor ViewReply. The HasValue
				// checks come first so that the && short-circuit skips the Value reads when no
				// value is present.
				_tbToolBarPlaceHolderBtnUnlockQuestionnaire = new MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.btnUnlockQuestionnaire") {Controller = this, Id = "tbToolBarPlaceHolder_btnUnlockQuestionnaire", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => 						( Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue
 && Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value == true  
 && Model.CurrentReply.Value.IsCounterProposal.HasValue
 && Model.CurrentReply.Value.IsCounterProposal.Value.Value == true  
 && Model.CurrentPerspective != Models.ProcedureReplyEditPerspectiveEnum.CreateReply 
 && Model.CurrentPerspective != Models.ProcedureReplyEditPerspectiveEnum.ViewReply
)), ParentElement = _tbToolBarPlaceHolder, HelpText = defaultText, Text = defaultText};
				// This branch runs only when Text is a StringFormatValueWrapper, not for a plain
				// StringValueWrapper.
				if (_tbToolBarPlaceHolderBtnUnlockQuestionnaire.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var sentenceValuesWrapper = _tbToolBarPlaceHolderBtnUnlockQuestionnaire.Text as StringFormatValueWrapper;
					// Each format value becomes an object with an empty ResourceValue and the
					// value as ResourceKey, or an empty key when absent; for example, values "A"
					// and none produce keys "A" and "".
					foreach (var item in sentenceValuesWrapper.Values) {sentenceValues.Add(new {ResourceValue = string.Empty, ResourceKey = !item.HasValue ? string.Empty : item.Value}); }
					// The list is stored as a serialized HTML attribute on the button for use on
					// the page.
					_tbToolBarPlaceHolderBtnUnlockQuestionnaire.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
// Clicking posts to the UnlockQuestionnaire action of this controller's area and controller over
// Ajax, submitting the form (BypassFormSubmit is false) with BlockForm set.
_tbToolBarPlaceHolderBtnUnlockQuestionnaire.OnClick.Add(new MVCViewElementPostBackTrigger{AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "UnlockQuestionnaire", UseAjax = true, BlockForm = true});
					// Called after the click trigger is attached, passing the service action key
					// together with the button.
					GetServiceActionConfiguration(new string[]	{"ProcedureReplyEdit.UnlockQuestionnaire"}, _tbToolBarPlaceHolderBtnUnlockQuestionnaire);
				AddViewElementInstance("ToolBarPlaceHolderUnlockQuestionnaire", _tbToolBarPlaceHolderBtnUnlockQuestionnaire);
			}
		}
		#endregion
	} // Generated Class ProcedureReplyEditControllerGenerated
} // Generated Namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
