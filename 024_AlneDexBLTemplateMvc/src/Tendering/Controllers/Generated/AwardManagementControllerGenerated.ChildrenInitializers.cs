/*
 * Lazily builds part of the award management view's element tree, each method creating one element
 * only while its backing field is still null. Containers first assign their own field and create
 * an empty child collection, then call the child initializers and add the resulting fields.
 * Because each child reads its parent's field as ParentElement when it is constructed, a parent
 * must be initialized before its children, or ParentElement stays null. Buttons and links also get
 * their click triggers, and may get a data-sentencevalues attribute describing their text.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;




using AlneDex.CommonBusiness.Services.Contracts.Marketplace;


using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardManagementControllerGenerated: BusinessLineManagementControllerBase<AwardManagementModel>
    {
        #region Children Initializers
		/// <summary>
		/// Builds the close button for the popup view. IsVisible wraps a delegate, so
		/// DisplayViewAsPopup and IsSupportController are checked when the wrapper is read, not
		/// here. The view can therefore switch between popup and normal display without rebuilding
		/// the button.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text.
				StringValueWrapper sentenceTitle = new StringValueWrapper("Close");			
            	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(delegate(){return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;}), ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = sentenceTitle, Title = sentenceTitle, Text = sentenceTitle};
			// Only a StringFormatValueWrapper text gets the attribute. Each format value becomes a
			// pair of an empty string and the value, with unset values turned into empty strings.
			// For values "A" and an unset one, the list is ("", "A"), ("", "").
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
			{
				var valuesList = new List<object>();
				StringFormatValueWrapper textValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
				foreach (var textValue1 in textValue.Values) { valuesList.Add(new Tuple<string, string>(string.Empty, textValue1.HasValue ? textValue1.Value : string.Empty)); }
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
				// The trigger is added inside the null check, so calling this method again does
				// not add a second CloseModalSupportView call.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="CloseModalSupportView"});
			}
		}
		/// <summary>
		/// Builds the Back link. Title and help text use sentenceTitle, but Text is a separate
		/// builder wrapper holding one "Back" value, so it skips the attribute branch below unless
		/// that wrapper type is a StringFormatValueWrapper. OpenInNewWindow always yields false.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				StringValueWrapper sentenceTitle = new StringValueWrapper("Back");			
            	this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.AwardManagement.nullBrowser"){Controller = this, Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack", CssClass="LinkBack", ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders, HelpText = sentenceTitle, Title = sentenceTitle, Text = (new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>(){new StringValueWrapper("Back")})}), OpenInNewWindow = new DelegateValueWrapper<bool>(delegate(){return false;})};
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
			{
				var valuesList = new List<object>();
				StringFormatValueWrapper textValue = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
				foreach (var textValue1 in textValue.Values) { valuesList.Add(new Tuple<string, string>(string.Empty, textValue1.HasValue ? textValue1.Value : string.Empty)); }
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
			}
				// Which trigger is used is decided once, here. A PreviousContextUrl that becomes
				// non-null later does not replace the all-options redirect. In the referer case,
				// however, the delegate reads the URL current at click time.
				if (this.Model.PreviousContextUrl !=null)	
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller = this, 
						Referer = (delegate() { return this.Model.PreviousContextUrl;})});
				}
				else	
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}
		/// <summary>
		/// Builds the middle row of the main table, which holds a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				this._tblMainTableTrRowMiddle = new MVCViewTableRow(){Controller = this, Id = "tblMainTable_trRowMiddle", ParentElement = this._tblMainTable};
                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

				// Runs after the row field and its Cells collection exist, so the new cell can
				// take this row as its parent.
				this.InitializeMainTableRowMiddleCell1Element();
					_tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
			
		}
		/// <summary>
		/// Creates the middle cell, whose only child is the form table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1", ParentElement = this._tblMainTableTrRowMiddle};
                this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeMainTableRowMiddleCell1FormElement();
					_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
			
		}
		/// <summary>
		/// Builds the form table. Its children are added in a fixed order: widget row, first
		/// separator, title row, search-friendly text row, grid row and second separator.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm", CssClass= "Form", ParentElement = this._tblMainTableTrRowMiddleTdCell1};
                this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each Add uses the field left by the call before it. If that field was already
				// set, the existing instance is added rather than a new one.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);

				this.InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);

				this.InitializeMainTableRowMiddleCell1FormTitleRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);

				this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);

				this.InitializeMainTableRowMiddleCell1FormGridRowElement();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);

				this.InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
					_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
			
		}
		/// <summary>
		/// Creates the widget row with one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();

				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
			
		}
		/// <summary>
		/// Creates the cell with the SingleTD class that holds the search widget.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new MVCViewTableCell(){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1", CssClass= "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The search widget's initializer runs after this cell's field and child
				// collection are set, so the widget can use this cell as its parent.
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
			
		}
		#endregion Children Initializers
    }
}
