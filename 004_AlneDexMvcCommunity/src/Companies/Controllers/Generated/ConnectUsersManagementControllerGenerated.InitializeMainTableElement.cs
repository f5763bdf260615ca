/*
 * Builds the view-element tree for the page's main layout table, creating each element only once.
 * Each Initialize method checks its backing field, creates the element with its Controller, Id and
 * ParentElement, then calls the initializers of its children and adds the resulting fields to its
 * own child collection. Parents must be assigned before their children are built, because each
 * child copies its parent's field as ParentElement at creation time. The top row carries a folder
 * toolbar with a Back link on the left and a Close button on the right. The middle row carries a
 * form table of stacked rows.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	// System Imports
	using System;
	using System.Web;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	
	// DataContracts Imports
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	// CommonLibrary MVC Imports
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Constants;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	
	// Framework Imports
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Common.Extensions;
	
	// Backoffice Imports
	using AlneDex.Services.Community.Contracts.Generated;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Mvc.Community.Companies.Models.Generated;
	
	
	public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
	
	{
	    /// <summary>
	    /// Entry point of the tree. A second call, or a table already set by an override, returns
	    /// at once, and the rows are then not added by this method.
	    /// </summary>
	    public virtual void InitializeMainTableElement()
		{
		    if (this._tblMainTable == null)
		    {
		        // ParentElement is read from _frmMainForm now, so the form field should already be
		        // set, or the table keeps a null parent.
		        this._tblMainTable = new MVCViewTable(null)
		        {
		             Controller = (MVCControllerBase)this  , Id = "tblMainTable"  , CssClass = "FormContainer"  , ParentElement = this._frmMainForm 
		        };
		        this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		        // Rows are added in call order (top, middle, bottom). If a row field was already
		        // set, its initializer skips creation and the existing instance is added as it is.
		        this.InitializeMainTableRowTopElement();
		        this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
		        this.InitializeMainTableRowMiddleElement();
		        this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
		        this.InitializeMainTableRowBottomElement();
		        this._tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
		    }
		}
		
		/// <summary>
		/// Creates the top row, which holds a single cell.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
		    if (this._tblMainTableTrRowTop == null)
		    {
		        // ParentElement reads _tblMainTable, which is still null if this method runs
		        // before InitializeMainTableElement.
		        this._tblMainTableTrRowTop = new MVCViewTableRow(null)
		        {
		             Controller = (MVCControllerBase)this  , Id = "tblMainTable_trRowTop"  , ParentElement = this._tblMainTable 
		        };
		        this._tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				
		        this.InitializeMainTableRowTopCell1Element();
		        this._tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
		    }
		}
		
		/// <summary>
		/// Creates the only cell of the top row, which holds the folder toolbar.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
		    if (this._tblMainTableTrRowTopTdCell1 == null)
		    {
		        this._tblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null)
		        {
		             Controller = (MVCControllerBase)this  , Id = "tblMainTable_trRowTop_tdCell1"  , ParentElement = this._tblMainTableTrRowTop 
		        };
		        this._tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		        this.InitializeMainTableRowTopCell1PerpectiveFoldersElement();
		        this._tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
		    }
		}
		
		/// <summary>
		/// Builds the folder toolbar. It sets the toolbar's scalar settings and folder list first,
		/// then the left and right element collections, and finally hands the toolbar to
		/// OnPageToolBarInitialize.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
		    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
		    {
		        var tmp = this;
		        // Selected is a lambda, so GetPerpectiveFoldersSelectedItem runs each time the
		        // widget reads it, not here. DefaultSelected stays fixed at Back.
		        tmp._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
		            {
		                 Controller = (MVCControllerBase)this  , Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders"  , ParentElement = this._tblMainTableTrRowTopTdCell1  , DefaultSelected = PerpectiveFoldersEnum.Back 
		                ,  Selected = () =>
		                        this.GetPerpectiveFoldersSelectedItem() 
		            };
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "All";
		        // Model must be non-null here. With no selected folder this is null; otherwise it
		        // takes the folder's Name.Value.
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName =  this.Model.SelectedFolder.HasValue ?
		                this.Model.SelectedFolder.Value.Name.Value : null;
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "Community";
		        // folderName is ignored and the label is wrapped as is, so ("All", "All") yields a
		        // wrapper holding "All".
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) =>
		        {
		             {
		
		                return new StringValueWrapper(folderLabel);
		            }
		        };
		        // The only folder added, named "All", matches DefaultSelectedFolderName set above.
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
		                {FolderCode  = "Folder",  Name  = "All",  Label  = "All",  SentenceCode  = "Community.Companies.ConnectUsersManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAll" });
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
		        // The link is built after the toolbar field is assigned, so its ParentElement
		        // points at this toolbar.
		        this.InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
		        // The client script hides the Back link when the browser history holds a single
		        // entry. It selects the link by its Id, so renaming that Id requires changing this
		        // selector too.
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement(null)
		                {Content  = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>" });
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
		        this.InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
		        // Called last, so the hook receives the toolbar with its folders and its left and
		        // right elements already filled.
		        this.OnPageToolBarInitialize(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
		    }
		}
		
		/// <summary>
		/// Creates the Close button.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
		    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
		    {
		        // One wrapper instance is shared by HelpText, Title and Text.
		        var text = new StringValueWrapper("Close");
		        var tmp = this;
		        // IsVisible is evaluated lazily. The button shows when the popup flag is true or
		        // IsSupportController is true, and the flag must hold a value at that time.
		        tmp._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("Community.Companies.ConnectUsersManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
		            {
		                 Controller = (MVCControllerBase)this  , Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp"  , IsVisible = new DelegateValueWrapper<bool?>(() =>
		                         this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController) 
		                , ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders , HelpText = text, Title = text , Text = text
		            };
		        // Runs only when Text is a format wrapper. Each format value becomes an entry with
		        // an empty Translation, and a missing value becomes "". For values "A" and none,
		        // the attribute holds
		        // [{Translation:"",SentenceValue:"A"},{Translation:"",SentenceValue:""}] as
		        // HTML-safe JSON.
		        if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
		        {
		            var rawSentenceValues = new List<object>();
		            var format = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
		            foreach (var sv in format.Values)
		                rawSentenceValues.Add(new {Translation = "", SentenceValue = sv.HasValue ? sv.Value : ""});
		            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] =
		                JsonHelper.SerializeToHtmlAttribute(rawSentenceValues);
		        }
		        // Clicking calls the client-side JavaScript function CloseModalSupportView.
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
		        {MethodName  = "CloseModalSupportView" });
		    }
		}
		
		/// <summary>
		/// Creates the Back link and picks its click behaviour from the model.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
		    if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
		    {
		        var text = new StringValueWrapper("Back");
		        // The visible text is a builder wrapper with the single piece "Back".
		        // OpenInNewWindow is a delegate that yields false.
		        this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = new MVCViewLink("Community.Companies.ConnectUsersManagement.nullBrowser")
		        {
		             Controller = (MVCControllerBase)this  , Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack"  , CssClass = "LinkBack" 
		                , ParentElement = this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders , HelpText = text, Title = text
		                , Text = new StringBuilderValueWrapper(){Values = 
		                    new CustomList<IValueWrapper<String>>(){new StringValueWrapper("Back" )}}
		                , OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
		                    false)
		        };
		        // Same sentence-value serialization as for the Close button, applied to the link
		        // text.
		        if (this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
		        {
		            var rawSentenceValues = new List<object>();
		            var format = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
		            foreach (var sv in format.Values)
		                rawSentenceValues.Add(new {Translation = "", SentenceValue = sv.HasValue ? sv.Value : ""});
		            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] =
		                JsonHelper.SerializeToHtmlAttribute(rawSentenceValues);
		        }
		        // The trigger type is chosen once, from PreviousContextUrl at this moment. The
		        // Referer lambda rereads the URL on use, so later changes to a non-null URL are
		        // followed, but a URL that was null here keeps the all-options redirect.
		        if (this.Model.PreviousContextUrl != null)
		        {
		            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
		            {
		                 Controller = (MVCControllerBase)this  , Referer = () =>
		                    this.Model.PreviousContextUrl 
		            });
		        } else {
		            // With no previous context URL, the link falls back to the
		            // redirect-to-all-options trigger.
		            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger());
		        }
		    }
		}
		
		/// <summary>
		/// Creates the middle row, which holds a single cell containing the form table.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
		    if (this._tblMainTableTrRowMiddle == null)
		    {
		        // Like the top row, this takes _tblMainTable as parent and depends on the main
		        // table being assigned first.
		        this._tblMainTableTrRowMiddle = new MVCViewTableRow(null)
		        {
		             Controller = (MVCControllerBase)this  , Id = "tblMainTable_trRowMiddle"  , ParentElement = this._tblMainTable 
		        };
		        this._tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();
				
		        this.InitializeMainTableRowMiddleCell1Element();
		        this._tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
		    }
		}
		
		/// <summary>
		/// Creates the only cell of the middle row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
		    if (this._tblMainTableTrRowMiddleTdCell1 == null)
		    {
		        this._tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell(null)
		        {
		             Controller = (MVCControllerBase)this  , Id = "tblMainTable_trRowMiddle_tdCell1"  , ParentElement = this._tblMainTableTrRowMiddle 
		        };
		        this._tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		        this.InitializeMainTableRowMiddleCell1FormElement();
		        this._tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
		    }
		}
		
		/// <summary>
		/// Creates the inner form table. Controller is assigned here without the explicit cast the
		/// other elements use.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormElement() {
		    if (this._tblMainTableTrRowMiddleTdCell1TblForm == null) {
		        this._tblMainTableTrRowMiddleTdCell1TblForm = new MVCViewTable(null) {
		             Controller = this , Id = "tblMainTable_trRowMiddle_tdCell1_tblForm" , CssClass = "Form" , ParentElement = this._tblMainTableTrRowMiddleTdCell1 
		        };
		        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		
		        // Seven rows are added in this order: page title, widget, first separator, title,
		        // search text, grid, second separator. Reordering these calls reorders the
		        // rendered rows.
		        this.InitializeMainTableRowMiddleCell1FormPageTitleRowElement();
		        this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow);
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
	}
}
