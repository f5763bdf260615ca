/*
 * Builds part of a page's view element tree on demand. Each Initialize method creates its element
 * only while the backing field is still null, sets its Id and ParentElement, then calls the
 * initializers for its children and adds the resulting fields to its own collections. The top cell
 * gets a folder toolbar holding two folders, a Back link on the left and a Close button on the
 * right. The middle row nests a cell, a form table and that table's rows. Children read their
 * parent's field when they are created, so each parent field must be assigned before its child
 * initializers run.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
	{
		/// <summary>
		/// Builds the folder toolbar once. Later calls do nothing, so repeated initialization
		/// cannot add duplicate folders or child elements.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate that is evaluated when it is read. SelectedFolderName, by
				// contrast, is read from the model only once, here, and is null when the model has
				// no selected folder.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>(""){
				Controller = this,
				Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
				ParentElement = (MVCViewElement)_tblMainTableTrRowTopTdCell1,
				DefaultSelected = PerpectiveFoldersEnum.Back,
				Selected = () => this.GetPerpectiveFoldersSelectedItem(),
				DefaultSelectedFolderName = "LastModifiedPublicOperationRides",
				SelectedFolderName = base.Model.SelectedFolder.HasValue ? base.Model.SelectedFolder.Value.Name.Value : null,
				ReleaseName = "BusinessLine",
				TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				};
				// The folders are added in display order. DefaultSelectedFolderName above matches
				// the Name of this first folder.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{FolderCode = "Folder", Name = "LastModifiedPublicOperationRides", Label = "Last Modified", SentenceCode = "BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedPublicOperationRides"});
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
				{FolderCode = "Folder", Name = "AllPublicOperationRides", Label = "All", SentenceCode = "BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllPublicOperationRides"});
				// LeftElements must exist before the Back link is added to it. The inline script
				// added next hides that link by its Id when the browser history holds a single
				// entry, so the two Id strings must stay identical.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				((MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).Instructions.Add(new MVCViewLiteralElement(){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				// The Close button goes into RightElements, which must be created first, just as
				// the left side was.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				((MVCViewFolderWidget)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders).RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The base class is notified only after all folders and side elements are
				// attached, so it sees the completed toolbar.
				base.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
	
		/// <summary>
		/// Creates the Close button, whose click calls the client-side CloseModalSupportView
		/// method.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			// One text wrapper is shared by HelpText, Title and Text. It is built on every call,
			// even when the button already exists.
			StringValueWrapper btnClosePopUpText = new StringValueWrapper("Close");
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				// IsVisible wraps a delegate, so the popup flag and IsSupportController are
				// checked each time visibility is read, not when the button is built. The button
				// shows when either one is true.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
				Controller = this,
				Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
				IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.DisplayViewAsPopup.Value.Value == true || this.IsSupportController),
				ParentElement = (MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
				HelpText = btnClosePopUpText,
				Title = btnClosePopUpText,
				Text = btnClosePopUpText,
				};
				// This branch runs only when the button text is a format wrapper. In that case the
				// format arguments are passed to the client through an HTML attribute.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _btnClosePopUpTextParameters = new List<object>();
					StringFormatValueWrapper btnClosePopUpTextParameterized = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> wrapper in btnClosePopUpTextParameterized.Values)
					{
						// Each format value becomes an entry with an empty SentenceCode. A value
						// that has none becomes an empty string, so values "A" and unset give
						// SentenceValues "A" and "".
						_btnClosePopUpTextParameters.Add(new
						{
							SentenceCode = string.Empty,
							SentenceValue = wrapper.HasValue ? wrapper.Value : string.Empty
						});
					}
					// The list is serialized in the same order as the wrapper's Values, so the
					// client can match entries by position.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnClosePopUpTextParameters);
				}
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
			}
		}
	
		/// <summary>
		/// Creates the Back link. Its click target is chosen once, at creation, depending on
		/// whether the model carries a previous context URL.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			StringValueWrapper lnkBackText = new StringValueWrapper("Back");
			if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				// Text is a builder wrapper holding a single "Back" value, separate from the plain
				// wrapper used for HelpText and Title. OpenInNewWindow always returns false.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.nullBrowser"){
				Controller = this,
				Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
				CssClass = "LinkBack",
				ParentElement = (MVCViewElement)_tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
				HelpText = lnkBackText,
				Title = lnkBackText,
					Text = new StringBuilderValueWrapper(){Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper[]{ new StringValueWrapper("Back")})},
					OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{ return false; })
				};
				// This is the same format-argument export as the Close button's, applied to the
				// link text.
				if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> _lnkBackTextParameters = new List<object>();
					StringFormatValueWrapper lnkBackTextParameterized = (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> wrapper in lnkBackTextParameterized.Values)
					{
						_lnkBackTextParameters.Add(new
						{
							SentenceCode = string.Empty,
							SentenceValue = wrapper.HasValue ? wrapper.Value : string.Empty
						});
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkBackTextParameters);
				}

				// The null check runs only when the link is first built. If the URL becomes null
				// afterwards, the trigger chosen here stays in place.
				if (base.Model.PreviousContextUrl != null)
				{
					// The Referer delegate reads PreviousContextUrl when the trigger fires, so it
					// uses the model's value at that time.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){Controller = this, Referer =() => base.Model.PreviousContextUrl});
				}
				else
				{
					// When there is no previous URL, the link falls back to the trigger that
					// redirects to all options.
					this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}
	
		/// <summary>
		/// Builds the middle row of the main table and fills its only cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (this._tblMainTableTrRowMiddle == null)
			{
				this._tblMainTableTrRowMiddle = new MVCViewTableRow(){
				Controller = this,
				Id = "tblMainTable_trRowMiddle",
				ParentElement = (MVCViewElement)_tblMainTable,
				};
				// The cell collection is created before the child initializer runs, and the child
				// is added only after its field is set.
				this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
			}
		}
	
		/// <summary>
		/// Builds the middle row's single cell, which holds the form table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(){
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1",
				ParentElement = (MVCViewElement)_tblMainTableTrRowMiddle,
				};
				this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
	
		/// <summary>
		/// Builds the form table with CssClass "Form" and fills it with its rows.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(){
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
				CssClass = "Form",
				ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1,
				};
				// The order of these calls fixes the rendered order: widget row, first separator,
				// title row, search text row, grid row, then second separator. Each child is added
				// right after its initializer sets the field.
				this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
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
		/// Builds the form's widget row and gives it one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new MVCViewTableRow(){
				Controller = this,
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow",
				ParentElement = (MVCViewElement)_tblMainTableTrRowMiddleTdCell1TblForm,
				};
				// As in the other rows, the cell collection comes first, then the cell is
				// initialized and added.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
			}
		}
	
	}
}
