/*
 * Builds the view-element tree for the message-recipient selection form on demand: a main table
 * whose rows are a toolbar, a group-recipients title, a group selector, a specific-group table, a
 * separator and a toolbar placeholder. Each Initialize method creates its element only while its
 * backing field is null, sets Controller, Id and ParentElement, then calls the initializer of each
 * child and adds the field that call filled to its own collection, so the tree is built top-down.
 * A child copies its ParentElement from the parent's field, so the parent has to be created before
 * the child's initializer runs. The toolbar carries a Compose button, which requests the Compose
 * action over Ajax, and a Close button, which calls a client-side method; both decide their
 * visibility from the Model through delegates.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DataStructures;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{	
	public abstract partial class SelectMessageRecipientsControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SelectMessageRecipientsModel>
	{		
		/// <summary>
		/// The table takes its ParentElement from the _frmMainFormTblContainerTableTrRow1TdCell1
		/// field, so that cell must already exist or the parent link is left null. The order of the
		/// Add calls fixes the order of ChildElements, from the toolbar row down to the toolbar
		/// placeholder row.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
		{
			// Because of this null check, repeated calls return without rebuilding, and the table
			// and its children are created at most once per controller instance.
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each child initializer runs before its Add because it is the call that assigns
				// the field being added; if that child was already built, the initializer does
				// nothing and the existing instance is added.
				InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar);
				InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientsTitleElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle);
				InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipients);
				InitializerowTblSpecificGroupOfRecipientsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._trrowTblSpecificGroupOfRecipients);
				InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
				InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarPlaceHolderElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarPlaceHolder);
					
			}
		}
		/// <summary>
		/// Creates the toolbar row with a single cell; the row must be assigned before its cell
		/// initializer runs, since the cell reads this field as its parent.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarElement() 
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowToolBar";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarCell1Element();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1);
							
			}
		}
		/// <summary>
		/// Creates the toolbar row's only cell, which hosts the toolbar widget as its one child
		/// element.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowToolBarCell1Element() 
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1 == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowToolBar_tdCell1";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBar;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeToolBarSelectRecipientsElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1.ChildElements.Add(this._tbToolBarSelectRecipients);
					
			}
		}
		/// <summary>
		/// The toolbar's right-hand elements are the Compose button followed by the Close button,
		/// in that order; each button reads this widget's field as its parent, so the widget is
		/// assigned before either button is initialised.
		/// </summary>
		public virtual void InitializeToolBarSelectRecipientsElement() {
			if (_tbToolBarSelectRecipients == null)
			{
				_tbToolBarSelectRecipients = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum>("");
				_tbToolBarSelectRecipients.Controller = this;
				_tbToolBarSelectRecipients.Id = "tbToolBarSelectRecipients";
				_tbToolBarSelectRecipients.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowToolBarTdCell1;
				_tbToolBarSelectRecipients.DefaultSelected = ToolBarEnum.Compose;
				// Selected is a delegate, so GetToolBarSelectedItem is called whenever the widget
				// reads it, not once while the tree is built; DefaultSelected gives Compose as the
				// fallback.
				_tbToolBarSelectRecipients.Selected = () => GetToolBarSelectedItem();
				_tbToolBarSelectRecipients.ReleaseName = "BusinessLine";
				// The translation callback ignores folderName and wraps folderLabel unchanged, so
				// labels appear exactly as supplied.
				_tbToolBarSelectRecipients.TranslatedTextFunction = (folderName, folderLabel) => { return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel); };
				_tbToolBarSelectRecipients.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				InitializeComposeElement();
				_tbToolBarSelectRecipients.RightElements.Add(_btnCompose);
				InitializeToolBarSelectRecipientsClosePopUpElement();
				_tbToolBarSelectRecipients.RightElements.Add(this._tbToolBarSelectRecipientsBtnClosePopUp);
				// The hook runs last, after both buttons are in RightElements, so an override sees
				// the finished toolbar and can add to or change it.
				OnPageToolBarInitialize(this._tbToolBarSelectRecipients);
				
			}
		}
		/// <summary>
		/// Creates the Compose button; the same StringValueWrapper instance is shared by HelpText,
		/// Title and Text.
		/// </summary>
		public virtual void InitializeComposeElement() {
			if (_btnCompose == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper ComposeText =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Compose");

                _btnCompose = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectMessageRecipients.btnCompose");
				_btnCompose.Controller = this;
                _btnCompose.Id = "btnCompose";
                _btnCompose.CssClass = "btn btn-secondary btn-sm";
                // The button shows when the recipient tree has any child nodes or a recipient
                // group is selected; for example, a count of 0 with no selected group hides it,
                // while a count of 3 shows it whatever the group. The delegate is evaluated each
                // time visibility is read, so it reflects the Model at render time.
                _btnCompose.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (!object.Equals(Model.CompaniesMessageRecipients.Value.ChildNodesCount, 0) || Model.SelectedRecipientGroup.HasValue));
				_btnCompose.ParentElement = this._tbToolBarSelectRecipients;
				_btnCompose.HelpText = ComposeText;
				_btnCompose.Title = ComposeText;
				_btnCompose.Text = ComposeText;
				// This branch applies only when Text is a StringFormatValueWrapper; it then
				// serialises one entry per format value into the data-sentencevalues attribute,
				// each with an empty translation.
				if(this._btnCompose.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> expressionsCollection = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper bundleValues = this._btnCompose.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in bundleValues.Values)
					{
						// A value without HasValue becomes an empty string, so every format
						// placeholder still gets exactly one entry and positions stay aligned.
						expressionsCollection.Add(new { translation = string.Empty, value = !v.HasValue ? String.Empty : v.Value });
					}
					this._btnCompose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(expressionsCollection);
				}

				// Clicking issues an Ajax GET to the Compose action of the SelectMessageRecipients
				// controller in AREA_NAME, blocking the form while the request runs.
				_btnCompose.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
AreaName = AREA_NAME, ControllerName = "SelectMessageRecipients", ActionName = "Compose"
				,
UseAjax = true,
BlockForm = true,
Method = HttpVerbs.Get,
				});
				// Called after the click trigger is added, so the button passed in already carries
				// its trigger when configuration for the "SelectMessageRecipients.Compose" action
				// is looked up.
				GetServiceActionConfiguration(new List<string>{"SelectMessageRecipients.Compose"}, _btnCompose);
			}
		}
		/// <summary>
		/// Creates the Close button; unlike Compose it makes no server request and only calls a
		/// JavaScript method on click.
		/// </summary>
		public virtual void InitializeToolBarSelectRecipientsClosePopUpElement() {
			if (_tbToolBarSelectRecipientsBtnClosePopUp == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper btnClosePopUpText =  new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");

                _tbToolBarSelectRecipientsBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.SelectMessageRecipients.tbToolBarSelectRecipients_btnClosePopUp");
				_tbToolBarSelectRecipientsBtnClosePopUp.Controller = this;
                _tbToolBarSelectRecipientsBtnClosePopUp.Id = "tbToolBarSelectRecipients_btnClosePopUp";
				// The button shows when the view is displayed as a popup or the controller is a
				// support controller; the popup flag is read first, and IsSupportController is
				// consulted only when that flag is false.
				_tbToolBarSelectRecipientsBtnClosePopUp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.DisplayViewAsPopup.Value.Value || IsSupportController));
				_tbToolBarSelectRecipientsBtnClosePopUp.ParentElement = this._tbToolBarSelectRecipients;
				_tbToolBarSelectRecipientsBtnClosePopUp.HelpText = btnClosePopUpText;
				_tbToolBarSelectRecipientsBtnClosePopUp.Title = btnClosePopUpText;
				_tbToolBarSelectRecipientsBtnClosePopUp.Text = btnClosePopUpText;
				if(this._tbToolBarSelectRecipientsBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> expressionsCollection = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper bundleValues = this._tbToolBarSelectRecipientsBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in bundleValues.Values)
					{
						expressionsCollection.Add(new { translation = string.Empty, value = !v.HasValue ? String.Empty : v.Value });
					}
					this._tbToolBarSelectRecipientsBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(expressionsCollection);
				}

				// CloseModalSupportView is called by name in the browser, so a script function of
				// exactly that name must be present on the page.
				_tbToolBarSelectRecipientsBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
			}
		}
		/// <summary>
		/// Creates the title row above the group selector, holding one cell; the row is assigned
		/// before its cell initializer runs so the cell can link back to it.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientsTitleElement() 
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trrowSelectGroupRecipientsTitle";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection ();
				InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientsTitlecellSelectGroupRecipientsTitleElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle);
			} 
		}

		/// <summary>
		/// Creates the title row's single cell, whose only child is the page title element held in
		/// _spnpageTitleSelectGroupRecipientsTitle.
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTablerowSelectGroupRecipientsTitlecellSelectGroupRecipientsTitleElement() 
		{
			if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle == null)
			{
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle.Controller = this;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trrowSelectGroupRecipientsTitle_tdcellSelectGroupRecipientsTitle";
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitle;
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializepageTitleSelectGroupRecipientsTitleElement();
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrrowSelectGroupRecipientsTitleTdcellSelectGroupRecipientsTitle.ChildElements.Add(this._spnpageTitleSelectGroupRecipientsTitle);
			}
		}
	}
}
