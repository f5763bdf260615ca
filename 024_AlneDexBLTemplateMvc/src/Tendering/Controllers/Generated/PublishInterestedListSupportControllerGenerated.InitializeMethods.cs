/*
 * Builds the view-element tree for the publish-interested-list screen, creating each element only
 * on its first call. The tree holds a toolbar close button, a title row with the page title, and a
 * form row with a field set. That field set wraps a content table whose rows are list version,
 * state, realized lottery and list. Each Initialize method returns at once if its backing field is
 * already set. Otherwise it creates the element with Controller and ParentElement, stores it in
 * the field, then runs each child's initializer and adds that child to its own collection. Because
 * each child reads its parent's field as ParentElement, the parent's field must be assigned before
 * any child initializer runs.
 */
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Dependency;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configurations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierWorkAreaModel>
	{
		#region Initialize Methods

		public virtual void InitializeToolBarClosePopUpElement()
		{
			// The null check makes this idempotent: a second call leaves the existing button, its
			// attributes and its click trigger untouched, so the trigger is never added twice.
			if (this._tbToolBarBtnClosePopUp == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same caption.
				StringValueWrapper _text = new StringValueWrapper(@"Close");
				// ParentElement copies whatever _tbToolBar holds at this moment, so if the toolbar
				// has not been created yet the button keeps a null parent.
				this._tbToolBarBtnClosePopUp = new MVCViewButton(@"BusinessLine.Tendering.PublishInterestedList.tbToolBar_btnClosePopUp") {
					Controller = this,
					Id = @"tbToolBar_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = this._tbToolBar,
					HelpText = _text,
					Title = _text,
					Text = _text
				};
				// Only a format wrapper carries per-sentence values. Each value is projected to an
				// object with an empty SentenceCode and its value, or String.Empty when it has
				// none. For values "A" and one without a value, the attribute holds two entries
				// whose SentenceValue fields are "A" and "".
				if (this._tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<Object> _sentenceValues = new List<Object>();
					StringFormatValueWrapper _stringSentences = this._tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach (var _sentence in _stringSentences.Values)
					{
						_sentenceValues.Add(new {
							SentenceCode = String.Empty,
							SentenceValue = _sentence.HasValue ? _sentence.Value : String.Empty,
						});
					}
					// The list is serialized for an HTML attribute so client script can read it
					// from data-sentencevalues.
					this._tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(_sentenceValues);
				}
				// Clicking the button runs the client-side JavaScript function
				// CloseModalSupportView instead of posting back.
				this._tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = @"CloseModalSupportView"
				});
			}
		}

		public virtual void InitializeMainFormContainerTableTitleRowElement()
		{
			if (this._frmMainFormTblContainerTableTrTitleRow == null)
			{
				MVCViewTableRow _element = new MVCViewTableRow(null) {
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trTitleRow",
					ParentElement = this._frmMainFormTblContainerTable
				};
				// The field is assigned before the cell initializer runs, because that initializer
				// reads it as the cell's ParentElement.
				this._frmMainFormTblContainerTableTrTitleRow = _element;
				this._frmMainFormTblContainerTableTrTitleRow.Cells = new MVCViewTableCellCollection();
				// The initializer fills _frmMainFormTblContainerTableTrTitleRowTdCell1, which the
				// next line adds. If that field was already set, the existing cell is added as it
				// stands.
				InitializeMainFormContainerTableTitleRowCell1Element();
				this._frmMainFormTblContainerTableTrTitleRow.Cells.Add(this._frmMainFormTblContainerTableTrTitleRowTdCell1);
			}
		}

		public virtual void InitializeMainFormContainerTableTitleRowCell1Element()
		{
			if (this._frmMainFormTblContainerTableTrTitleRowTdCell1 == null)
			{
				MVCViewTableCell _element = new MVCViewTableCell(null) {
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trTitleRow_tdCell1",
					ParentElement = this._frmMainFormTblContainerTableTrTitleRow
				};
				this._frmMainFormTblContainerTableTrTitleRowTdCell1 = _element;
				this._frmMainFormTblContainerTableTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The page title is created here and then placed in this cell's child elements.
				InitializePageTitleElement();
				this._frmMainFormTblContainerTableTrTitleRowTdCell1.ChildElements.Add(this._spnPageTitle);
			}
		}

		public virtual void InitializePageTitleElement()
		{
			if (this._spnPageTitle == null)
			{
				// Help text and tooltip both come from the perspective placeholder helpers under
				// the key "Title".
				MVCViewPageTitle _element = new MVCViewPageTitle(null) {
					Controller = this,
					Id = @"spnPageTitle",
					ParentElement = this._frmMainFormTblContainerTableTrTitleRowTdCell1,
					HelpText = InitializePerspectivePlaceholderHelpText(@"Title"),
					Title = InitializePerspectivePlaceholderToolTip(@"Title")
				};
				// Stored before Text is computed, because the next call receives the element
				// itself along with the placeholder key.
				this._spnPageTitle = _element;
				this._spnPageTitle.Text = InitializePerspectivePlaceholderValue(@"Title", this._spnPageTitle);
				InitializePerspectivePlaceholderValue(@"Title", this._spnPageTitle);
			}
		}

		public virtual void InitializeMainFormContainerTableRowFormElement()
		{
			if (this._frmMainFormTblContainerTableTrRowForm == null)
			{
				MVCViewTableRow _element = new MVCViewTableRow(null) {
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRowForm",
					ParentElement = this._frmMainFormTblContainerTable
				};
				this._frmMainFormTblContainerTableTrRowForm = _element;
				// The collection is created before the cell initializer runs, so the Add that
				// follows has a target.
				this._frmMainFormTblContainerTableTrRowForm.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerTableRowFormCell1Element();
				this._frmMainFormTblContainerTableTrRowForm.Cells.Add(this._frmMainFormTblContainerTableTrRowFormTdCell1);
			}
		}

		public virtual void InitializeMainFormContainerTableRowFormCell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRowFormTdCell1 == null)
			{
				MVCViewTableCell _element = new MVCViewTableCell(null) {
					Controller = this,
					Id = @"frmMainForm_tblContainerTable_trRowForm_tdCell1",
					ParentElement = this._frmMainFormTblContainerTableTrRowForm
				};
				this._frmMainFormTblContainerTableTrRowFormTdCell1 = _element;
				this._frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The form cell's only child is the field set that wraps the content table.
				InitializeListEditElement();
				this._frmMainFormTblContainerTableTrRowFormTdCell1.ChildElements.Add(this._fdsListEdit);
			}
		}

		public virtual void InitializeListEditElement()
		{
			if (this._fdsListEdit == null)
			{
				// One wrapper is shared as HelpText, Title and Legend, so the field set's legend
				// and tooltip carry the same prompt.
				StringValueWrapper _text = new StringValueWrapper(@"Select one template to generate the document");
				this._fdsListEdit = new MVCViewFieldSet(@"BusinessLine.Tendering.PublishInterestedList.fdsListEdit") {
					Controller = this,
					Id = @"fdsListEdit",
					ParentElement = this._frmMainFormTblContainerTableTrRowFormTdCell1,
					SentenceCode = @"BusinessLine.Tendering.PublishInterestedList.fdsListEdit.ScreenElementHelpText",
					HelpText = _text,
					Title = _text,
					Legend = _text
				};
				this._fdsListEdit.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeContentTableElement();
				this._fdsListEdit.ChildElements.Add(this._tblContentTable);
			}
		}

		public virtual void InitializeContentTableElement()
		{
			if (this._tblContentTable == null)
			{
				// The CssClass "Form" applies to the whole content table; its cells then use
				// "Label" or "Field".
				MVCViewTable _element = new MVCViewTable(null) {
					Controller = this,
					Id = @"tblContentTable",
					CssClass = @"Form",
					ParentElement = this._fdsListEdit
				};
				// Assigned first so each row initializer below finds a non-null ParentElement.
				this._tblContentTable = _element;
				this._tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The rows are added in call order, so the table renders list version, state,
				// realized lottery, then list; reordering these pairs reorders the screen.
				InitializeContentTableRowListVersionElement();
				this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowListVersion);
				InitializeContentTableRowStateElement();
				this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowState);
				InitializeContentTableRowRealizedLotteryElement();
				this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowRealizedLottery);
				InitializeContentTableRowListElement();
				this._tblContentTable.ChildElements.Add(this._tblContentTableTrRowList);
			}
		}

		public virtual void InitializeContentTableRowListVersionElement()
		{
			if (this._tblContentTableTrRowListVersion == null)
			{
				MVCViewTableRow _element = new MVCViewTableRow(null) {
					Controller = this,
					Id = @"tblContentTable_trRowListVersion",
					ParentElement = this._tblContentTable
				};
				this._tblContentTableTrRowListVersion = _element;
				this._tblContentTableTrRowListVersion.Cells = new MVCViewTableCellCollection();
				// The row gets three cells in order; the first holds the caption and the second
				// the value.
				InitializeContentTableRowListVersionCell1Element();
				this._tblContentTableTrRowListVersion.Cells.Add(this._tblContentTableTrRowListVersionTdCell1);
				InitializeContentTableRowListVersionCell2Element();
				this._tblContentTableTrRowListVersion.Cells.Add(this._tblContentTableTrRowListVersionTdCell2);
				InitializeContentTableRowListVersionCell3Element();
				this._tblContentTableTrRowListVersion.Cells.Add(this._tblContentTableTrRowListVersionTdCell3);
			}
		}

		public virtual void InitializeContentTableRowListVersionCell1Element()
		{
			if (this._tblContentTableTrRowListVersionTdCell1 == null)
			{
				// The first cell takes the "Label" class and holds the caption for the list
				// version.
				MVCViewTableCell _element = new MVCViewTableCell(null) {
					Controller = this,
					Id = @"tblContentTable_trRowListVersion_tdCell1",
					CssClass = @"Label",
					ParentElement = this._tblContentTableTrRowListVersion
				};
				this._tblContentTableTrRowListVersionTdCell1 = _element;
				this._tblContentTableTrRowListVersionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeListVersionLabelElement();
				this._tblContentTableTrRowListVersionTdCell1.ChildElements.Add(this._lblListVersionLabel);
			}
		}

		public virtual void InitializeListVersionLabelElement()
		{
			if (this._lblListVersionLabel == null)
			{
				StringValueWrapper _text = new StringValueWrapper(@"List Version");
				// HelpText, Title and Text share one wrapper, as on the close button.
				this._lblListVersionLabel = new MVCViewLabel(@"BusinessLine.Tendering.PublishInterestedList.lblListVersionLabel") {
					Controller = this,
					Id = @"lblListVersionLabel",
					ParentElement = this._tblContentTableTrRowListVersionTdCell1,
					HelpText = _text,
					Title = _text,
					Text = _text
				};
				// This uses the same sentence-value projection as the close button, writing the
				// result to the label's data-sentencevalues attribute.
				if (this._lblListVersionLabel.Text is StringFormatValueWrapper)
				{
					List<Object> _sentenceValues = new List<Object>();
					StringFormatValueWrapper _stringSentences = this._lblListVersionLabel.Text as StringFormatValueWrapper;
					foreach (var _sentence in _stringSentences.Values)
					{
						_sentenceValues.Add(new {
							SentenceCode = String.Empty,
							SentenceValue = _sentence.HasValue ? _sentence.Value : String.Empty,
						});
					}
					this._lblListVersionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(_sentenceValues);
				}
			}
		}

		public virtual void InitializeContentTableRowListVersionCell2Element()
		{
			if (this._tblContentTableTrRowListVersionTdCell2 == null)
			{
				// The second cell takes the "Field" class and holds the list version value
				// element.
				MVCViewTableCell _element = new MVCViewTableCell(null) {
					Controller = this,
					Id = @"tblContentTable_trRowListVersion_tdCell2",
					CssClass = @"Field",
					ParentElement = this._tblContentTableTrRowListVersion
				};
				this._tblContentTableTrRowListVersionTdCell2 = _element;
				this._tblContentTableTrRowListVersionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The call fills _spnListVersion, which the next line adds as this cell's only
				// child.
				InitializeListVersionElement();
				this._tblContentTableTrRowListVersionTdCell2.ChildElements.Add(this._spnListVersion);
			}
		}
		#endregion

	}

}
