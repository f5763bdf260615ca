/*
 * Builds part of a page's view element tree once per controller instance: the top-row cell with
 * its folder toolbar, and the middle row that holds the form table. Each Initialize method returns
 * at once if its backing field is already set. Otherwise it creates the element with this
 * controller, a fixed Id and a ParentElement read from the parent's field. It then calls its
 * children's initializers and adds each child to its collections. A parent stores its own field
 * before building children, so the children read a non-null parent.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.TreeModel;
using System.Linq.Expressions;
using System.Web.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
		
		/// <summary>
		/// Creates the first cell of the top row and places the folder toolbar in it as its only
		/// child.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if (_tblMainTableTrRowTopTdCell1 == null)
			{
				this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null) 
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				};
				_tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs only after the cell field is assigned, so the toolbar's ParentElement is
				// this cell and not null.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		
		/// <summary>
		/// Initializes element PerpectiveFolders
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				// Selected is a delegate and is evaluated whenever the toolbar asks for it.
				// SelectedFolderName is read from the model once, here at build time, and is null
				// when Model.SelectedFolder has no value. TranslatedTextFunction ignores the
				// folder name and returns the folder label unchanged.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
				    DefaultSelected = RequestAmendmentManagementControllerGenerated.PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "LastModifiedRequestAmendments",
					SelectedFolderName = this.Model.SelectedFolder.HasValue ? this.Model.SelectedFolder.Value.Name.Value : null,
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel),
				};
				// Folders are listed in the order they are added. The first folder's Name matches
				// DefaultSelectedFolderName above.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add( new FolderDataContract(){FolderCode="Folder", Name="LastModifiedRequestAmendments", Label="Last Modified Requests", SentenceCode = "BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedRequestAmendments"});;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add( new FolderDataContract(){FolderCode="Folder", Name="AllRequestAmendments", Label="All Amendments", SentenceCode = "BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllRequestAmendments"});;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				// The back link is built here so its ParentElement is the toolbar just assigned,
				// and it goes in the left-side collection.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// This client script hides the back link when browser history holds one entry,
				// meaning there is no earlier page to return to. It finds the link by its literal
				// Id, so renaming that Id means changing this selector as well.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// The hook is called last, after the folders, the left and right elements and the
				// script are attached, so an override sees the finished toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}
		/// <summary>
		/// Initializes element PerpectiveFoldersClosePopUp
		/// </summary>
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
	            // One wrapper is shared as help text, title and button text, so all three show the
	            // same string.
	            StringValueWrapper helpTextStringValueWrapper4 = new StringValueWrapper("Close");
				// Visibility is a delegate that is checked when it is read. The button shows when
				// the model says the view is a popup, or when IsSupportController is true.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.RequestAmendmentManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") 
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = helpTextStringValueWrapper4,
					Title = helpTextStringValueWrapper4,
					Text = helpTextStringValueWrapper4
				};
				
				// When the text is a format wrapper, each format argument becomes an object with
				// an empty key. A wrapper that holds a value keeps it, and anything else becomes
				// an empty string. For example, a set wrapper holding "5" followed by an unset one
				// gives [{key:"",value:"5"},{key:"",value:""}], written to data-sentencevalues.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper value)
				{
					object[] parameters = new object[value.Values.Count];
					for(int i = 0; i < value.Values.Count; i++)
					{
						object x = value.Values[i];
						parameters[i] = new { key = string.Empty, value = x is IValueWrapper valWrapper && valWrapper.HasValue ? valWrapper.Value : string.Empty };
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}
				// A click calls the client-side CloseModalSupportView function and does not post
				// back to the server.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}

		/// <summary>
		/// Initializes element PerpectiveFoldersBack
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
	            StringValueWrapper helpTextStringValueWrapper5 = new StringValueWrapper("Back");
				// The link text is a builder wrapper with the single value "Back". OpenInNewWindow
				// always yields false, so the link opens in the same window.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("BusinessLine.Tendering.RequestAmendmentManagement.nullBrowser") 
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack",
					CssClass = "LinkBack",
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText = helpTextStringValueWrapper5,
					Title = helpTextStringValueWrapper5,
					Text = new StringBuilderValueWrapper()
	                {
	                    Values = new CustomList<IValueWrapper<string>>()
	                    {
	                    new StringValueWrapper("Back")
	                    }
	                },
	                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				// Same argument serialization as the close button; it applies only if Text is a
				// format wrapper.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper value)
				{
					object[] parameters = new object[value.Values.Count];
					for(int i = 0; i < value.Values.Count; i++)
					{
						object x = value.Values[i];
						parameters[i] = new { key = string.Empty, value = x is IValueWrapper valWrapper && valWrapper.HasValue ? valWrapper.Value : string.Empty };
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
				}

				// The click target is chosen once, when the link is built. If PreviousContextUrl
				// is set, the referer delegate reads it again at click time. If it is null, the
				// link falls back to the all-options redirect, and because the field is cached
				// that choice stays for this instance.
				if (Model.PreviousContextUrl != null)
				{
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
						{ Controller = this, Referer = () => Model.PreviousContextUrl });
				}
				else
				{
					 _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
				}
			}
		}

		/// <summary>
		/// Builds the middle row of the main table with a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if (_tblMainTableTrRowMiddle == null)
			{
				this._tblMainTableTrRowMiddle = new MVCViewTableRow(null) 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle",
					ParentElement = _tblMainTable
				};
				// Cells must exist before the child initializer runs and is added, otherwise Add
				// would have no collection.
				_tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
			}
		}

		/// <summary>
		/// Builds the middle row's cell, whose only child is the form table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1 == null)
			{
				this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null) 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1",
					ParentElement = _tblMainTableTrRowMiddle
				};
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
			}
		}

		/// <summary>
		/// Initializes element Form
		/// </summary>
		
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			// Builds the form table, styled with the Form CSS class, and fills it with its rows.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) 
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm",
					CssClass = "Form",
					ParentElement = _tblMainTableTrRowMiddleTdCell1,
				};
				// The rows are added in a fixed order: widget row, first separator, title row,
				// search-friendly text, grid row, second separator. The add order is the child
				// order, so reordering these pairs changes the layout. Each row's initializer runs
				// after this table's field is set.
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormWidgetRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
				InitializeMainTableRowMiddleCell1FormTitleRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
				InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
				InitializeMainTableRowMiddleCell1FormGridRowElement();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
				InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
				_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
			}
		}
    }
}
