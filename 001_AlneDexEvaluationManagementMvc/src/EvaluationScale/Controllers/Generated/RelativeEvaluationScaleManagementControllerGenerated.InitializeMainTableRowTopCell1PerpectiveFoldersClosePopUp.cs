/*
 * Builds part of the relative evaluation scale management screen as a tree of view elements: a
 * close-popup button and a back link in the top row's perspective folders area, and the middle row
 * down to the cell holding the search widget. Each Initialize method creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, then calls each child's
 * initializer and adds that child's field to its own collection, so the tree is built depth first.
 * ParentElement is copied from the parent's field when the child is created, so a child
 * initialized before its parent keeps a null ParentElement. Calling an initializer again changes
 * nothing.
 */
#pragma warning disable 0108
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Attributes;
	using Fenlalio.CommonLibrary.FileRepository;
	using Fenlalio.CommonLibrary.Filters;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.MultipleListSelectBox;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularGrid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ContentWidget;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ContentWidgetVertical;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ExpandablePanel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MethodButton;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Separator;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TabPanel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TopMenuBar;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WigetTable;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.WizzardSideMenu;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using System.Collections.Generic;

	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;
	using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Mvc;
	using Fenlalio.CommonLibrary.Resources;
	using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ContentWidget;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TabularGrid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.TopMenuBar;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Helpers;

	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
	{
		/// <summary>
		/// Creates the button that closes the popup, placed under the perspective folders element,
		/// and wires its click to client-side script.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			// The null check makes initialization happen once per controller instance, so repeated
			// calls cannot add a second click trigger.
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var defaultValue = new StringValueWrapper("Close");
				// IsVisible is a delegate, so it is evaluated when read rather than here: the
				// button shows when the model's DisplayViewAsPopup flag is true or
				// IsSupportController is true. One wrapper instance holding "Close" is shared by
				// HelpText, Title and Text.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || IsSupportController == true), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = defaultValue, Title = defaultValue, Text = defaultValue };
				// When Text is a format wrapper, its argument values are exposed to the client
				// through a data attribute.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceParamValues = new List<object>();
					var stringFormatSentence = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatSentence.Values)
					{
						// Each format argument becomes an object with an empty LocalizationKey,
						// and an argument without a value becomes an empty string, so the JSON
						// array always has one entry per argument.
						sentenceParamValues.Add(new { LocalizationKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}

					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParamValues);
				}

				// The click only calls the JavaScript function CloseModalSupportView; no
				// server-side trigger is attached here.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}

		/// <summary>
		/// Creates the "Back" link in the same perspective folders element and picks its navigation
		/// target from the model.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				var defaultValue = new StringValueWrapper("Back");
				// Unlike HelpText and Title, Text is a builder wrapper holding a single "Back"
				// value. OpenInNewWindow always yields false, so the link navigates in the current
				// window.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.nullBrowser") { Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = defaultValue, Title = defaultValue, Text = new StringBuilderValueWrapper()
				{
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]{new StringValueWrapper("Back")})
				}, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				// Same serialization of format arguments as for the close button; it only applies
				// if Text is a format wrapper.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var sentenceParamValues = new List<object>();
					var stringFormatSentence = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatSentence.Values)
					{
						sentenceParamValues.Add(new { LocalizationKey = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}

					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParamValues);
				}

				// The branch is chosen once, when the link is first built. A URL that appears in
				// the model later does not switch the trigger. Once the referer trigger is chosen,
				// its lambda reads PreviousContextUrl at the moment it runs, not at creation.
				if (this.Model.PreviousContextUrl != null)
				{
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => this.Model.PreviousContextUrl });
				}
				else
				{
					// With no previous context URL, the link falls back to the all-options
					// redirect.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}

		/// <summary>
		/// Creates the middle row of the main table and its single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (this._tblMainTableTrRowMiddle == null)
			{
				// The row's ParentElement is whatever _tblMainTable holds at this moment.
				this._tblMainTableTrRowMiddle = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = this._tblMainTable };
				this._tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The child initializer must run before the Add on the next line, because Add
				// reads the field that the initializer sets.
				this.InitializeMainTableRowMiddleCell1Element();
				this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>
		/// Creates the middle row's only cell, which holds the form table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = this._tblMainTableTrRowMiddle };
				this._tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormElement();
				this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		/// <summary>
		/// Creates the table styled "Form" that holds the main content rows of the screen.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass = "Form", ParentElement = this._tblMainTableTrRowMiddleTdCell1 };
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Children are added in this fixed order: widget row, first separator, title row,
				// search friendly text, grid row, second separator. Reordering these pairs changes
				// the order of the collection, and the pairs stay correct only if each initializer
				// comes right before its Add.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				this.InitializeMainTableRowMiddleCell1FormGridRowElement();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}

		/// <summary>
		/// Creates the form's first row, which has one cell for the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}

		/// <summary>
		/// Creates the cell styled "SingleTD" that holds the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The search widget is created here with this cell already assigned to its field,
				// so the widget can take the cell as its parent.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}
	}
}
