/*
 * Lazily builds part of the main edit form's view-element tree: a notes text area bound to the
 * note being edited, and the third main-table row, whose single cell holds a placeholder toolbar
 * with edit, confirm and close buttons. Each Initialize method creates its element only while the
 * backing field is null. It sets the controller, id and parent, stores the element in its field,
 * builds child elements into the element's collections, then registers it by name with
 * AddViewElementInstance. The placeholder toolbar copies its selection state from the row-1
 * toolbar, so that toolbar must be initialized first.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.View;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Archive.Client;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class MainFormEditControllerGenerated : ProcedureDocumentControllerBaseBase<MainFormEditModel>
	{ 
		
		public virtual void InitializeCommentsElement()
		{
			// The null check makes repeated calls do nothing, so each element is built at most
			// once per controller instance and callers can invoke initializers freely.
			if ((this._txaComments == null))
			{
				// One empty wrapper instance is shared as both help text and title.
				StringValueWrapper tmpParameter1 = new StringValueWrapper("");
				MainFormEditControllerGenerated self = this;
				MVCViewTextArea tmpParameter2 = new MVCViewTextArea("BusinessLine.Tendering.MainFormEdit.txaComments");
				tmpParameter2.Controller = this;
				tmpParameter2.Id = "txaComments";
				tmpParameter2.Name = "txaComments";
				MVCViewTextArea tmpParameter3 = tmpParameter2;
				// ValueNode is a lambda, so the binding re-reads Model.NoteInEdition whenever it
				// is evaluated, whereas Value on the later line takes the content present right
				// now.
				tmpParameter3.ValueNode = (() => Model.NoteInEdition.Value.Content);
				// Enabled when the reply division is flagged editable, or when it has a Confirmed
				// value that is false; for example, IsEditable false with Confirmed unset gives a
				// disabled text area.
				tmpParameter2.IsEnabled = (((Model.CurrentReplyDivision.Value.IsEditable.Value.Value == true) || (Model.CurrentReplyDivision.Value.Confirmed.HasValue && (Model.CurrentReplyDivision.Value.Confirmed.Value.Value == false))));
				// Takes whatever the header cell field holds at this moment, so the header cell
				// should be initialized before this method runs.
				tmpParameter2.ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1;
				tmpParameter2.HelpText = tmpParameter1;
				tmpParameter2.Title = tmpParameter1;
				tmpParameter2.Value = Model.NoteInEdition.Value.Content;
				this._txaComments = tmpParameter2;
				this._txaComments.AssociatedLabel = _lblNotesGen;
				if (Model.NoteInEdition.HasValue)
				{
					// A node identifier is attached only when the content exists and is enabled;
					// it reuses the text area name and the notes label's sentence code.
					if (((Model.NoteInEdition.Value.Content != null) && Model.NoteInEdition.Value.Content.IsEnabled))
					{
						MVCViewElementNodeIdentifier tmpParameter4 = new MVCViewElementNodeIdentifier(Model.NoteInEdition.Value.Content);
						tmpParameter4.Name = "txaComments";
						tmpParameter4.Label = new StringValueWrapper("Notes");
						tmpParameter4.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.MainFormEdit.lblNotesGen");
						Model.NoteInEdition.Value.Content.NodeId = tmpParameter4;
					}
				}
				this.AddViewElementInstance("Comments", this._txaComments);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if ((this._frmMainFormTblMainTableTrRow3 == null))
			{
				MainFormEditControllerGenerated self = this;
				MVCViewTableRow tmpParameter1 = new MVCViewTableRow(null);
				tmpParameter1.Controller = this;
				tmpParameter1.Id = "frmMainForm_tblMainTable_trRow3";
				tmpParameter1.ParentElement = this._frmMainFormTblMainTable;
				// The field is assigned before the cell is initialized because the cell reads this
				// field as its ParentElement.
				self._frmMainFormTblMainTableTrRow3 = tmpParameter1;
				// The collection is created before the child initializer runs so the following Add
				// has a target.
				this._frmMainFormTblMainTableTrRow3.Cells = ((MVCViewTableCellCollection)(new MVCViewTableCellCollection()));
				this.InitializeMainFormMainTableRow3Cell1Element();
				this._frmMainFormTblMainTableTrRow3.Cells.Add(this._frmMainFormTblMainTableTrRow3TdCell1);
				this.AddViewElementInstance("MainFormMainTableRow3", this._frmMainFormTblMainTableTrRow3);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if ((this._frmMainFormTblMainTableTrRow3TdCell1 == null))
			{
				MainFormEditControllerGenerated self = this;
				MVCViewTableCell tmpParameter1 = new MVCViewTableCell(null);
				tmpParameter1.Controller = this;
				tmpParameter1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
				tmpParameter1.ParentElement = this._frmMainFormTblMainTableTrRow3;
				// Assigned before the toolbar initializer runs, since the toolbar reads this field
				// as its parent.
				self._frmMainFormTblMainTableTrRow3TdCell1 = tmpParameter1;
				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements = ((MVCViewElementCollection<MVCViewElement>)(new MVCViewElementCollection<MVCViewElement>()));
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
				this._frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
				this.AddViewElementInstance("MainFormMainTableRow3Cell1", this._frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement()
		{
			if ((this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder == null))
			{
				MainFormEditControllerGenerated self = this;
				MVCViewToolBarWidget<ToolBarEnum> tmpParameter1 = new MVCViewToolBarWidget<ToolBarEnum>("");
				tmpParameter1.Controller = this;
				tmpParameter1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder";
				tmpParameter1.CssClass = "ToolBarPlaceHolder";
				tmpParameter1.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1;
				// Shares the row-1 toolbar's DefaultSelected and Selected values, which requires
				// that toolbar field to be non-null here.
				tmpParameter1.DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
				tmpParameter1.Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
				tmpParameter1.ReleaseName = "BusinessLine";
				// The translation callback ignores folderName and wraps the folder label
				// unchanged.
				tmpParameter1.TranslatedTextFunction = ((folderName, folderLabel) => new StringValueWrapper(folderLabel));
				self._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = tmpParameter1;
				// Buttons are added in the order edit, confirm, close, and that order is preserved
				// in RightElements.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements = ((MVCViewElementCollection)(new MVCViewElementCollection()));
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderConfirmElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnConfirm);
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderClosePopUpElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp);
				// The page hook receives the toolbar after all buttons are added but before it is
				// registered.
				this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
				this.AddViewElementInstance("MainFormMainTableRow3Cell1ToolBarPlaceHolder", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder);
			}
		}
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderEditElement()
		{
			if ((this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit == null))
			{
				StringValueWrapper tmpParameter1 = new StringValueWrapper("Open for Edition");
				MainFormEditControllerGenerated self = this;
				// The sentence code names the row-1 toolbar edit button, while the Id names this
				// row-3 button.
				MVCViewButton tmpParameter2 = new MVCViewButton("BusinessLine.Tendering.MainFormEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnEdit");
				tmpParameter2.Controller = this;
				tmpParameter2.Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceHolder_btnEdit";
				MVCViewButton tmpParameter3 = tmpParameter2;
				// The visibility is a delegate evaluated each time it is read, so the button shows
				// only while the reply division is not editable and hides once it becomes
				// editable.
				tmpParameter3.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentReplyDivision.Value.IsEditable.Value.Value == false));
				tmpParameter2.ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
				tmpParameter2.HelpText = tmpParameter1;
				tmpParameter2.Text = tmpParameter1;
				self._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = tmpParameter2;
				// This branch runs only when Text is a StringFormatValueWrapper; each format value
				// then contributes one entry to the attribute data.
				if ((this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper))
				{
					List<object> data = new List<object>();
					StringFormatValueWrapper strValue = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> strValue_loopVariable in strValue.Values)
					{
						// Each entry carries an empty value and the wrapped sentence code, or an
						// empty string when the wrapper has no value.
						data.Add((new
						{
							value = string.Empty,
							sentenceCode = (strValue_loopVariable.HasValue ? strValue_loopVariable.Value : string.Empty)
						}));
					}
					// The list is serialized into an HTML attribute so client script can read the
					// sentence codes for the button text.
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
				}
				((MVCViewElementTriggerCollection)(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit.OnClick)).Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "MainFormEdit",
					ActionName = "OpenQuestionnaire",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// The service action configuration for the OpenQuestionnaire action is applied to
				// this button after its click trigger is set up.
				GetServiceActionConfiguration(new List<string>
				{
					"MainFormEdit.OpenQuestionnaire"
				}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
				// Registered under its short name so other code can look the button up by that
				// name.
				this.AddViewElementInstance("MainFormMainTableRow3Cell1ToolBarPlaceHolderEdit", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit);
			}
		}

	}
}
