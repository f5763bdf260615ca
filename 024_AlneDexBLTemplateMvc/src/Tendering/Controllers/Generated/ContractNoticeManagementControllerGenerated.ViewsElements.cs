/*
 * Builds the main table of the contract notice management view as a tree of view elements: the
 * table holds top, middle and bottom rows, the top row's cell holds a folder toolbar with a back
 * link and a close button, and the middle row's cell holds the form. Each initializer builds its
 * field only while it is still null and takes ParentElement from its parent's field as it stands
 * at that moment. Container initializers then call their children's initializers and add the
 * resulting fields to their own collections. A parent's field has to be assigned before its
 * children are initialized, or their ParentElement stays null for good, because the null checks
 * stop any later rebuild.
 */
using System.Collections.Generic;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Housekeeping;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Params;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Process;
using Fenlalio.CommonLibrary.Communication.Email.Contracts.Params;
using AlneDex.MetaModels.Extensions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
    /// 
    /// [Contract Notice Management]
    /// 
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ContractNoticeManagementModel>
    {
				
		
		#region Views (Elements)
	
		
		public virtual void InitializeMainTableElement()
		{
			// The null check makes this a build-once step per controller instance; a second call
			// leaves the existing table and its rows untouched.
			if(_tblMainTable == null)
			{
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
				element.Controller =  this;
				element.Id =  "tblMainTable";
				element.CssClass =  "FormContainer";
				// _frmMainForm is read now, so the form element has to be built before this call
				// for the table to get a parent.
				element.ParentElement =  _frmMainForm;
				
				
				// The field is assigned before the row initializers run, because each row reads
				// _tblMainTable as its ParentElement.
				_tblMainTable = element;
				
				
				
				_tblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowTopElement();
				// The field is added after its initializer runs; if the row was already built by
				// an earlier separate call, that same instance is added, with whatever parent it
				// got then.
				_tblMainTable.ChildElements.Add(this._tblMainTableTrRowTop);
				InitializeMainTableRowMiddleElement();
				_tblMainTable.ChildElements.Add(this._tblMainTableTrRowMiddle);
				InitializeMainTableRowBottomElement();
				_tblMainTable.ChildElements.Add(this._tblMainTableTrRowBottom);
				
			}
		}
		
		/// <summary>
		/// Same pattern as the table: build once, assign the field, then fill Cells with the single
		/// cell.
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			if(_tblMainTableTrRowTop == null)
			{
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				element.Controller =  this;
				element.Id =  "tblMainTable_trRowTop";
				element.ParentElement =  _tblMainTable;
				
				
				_tblMainTableTrRowTop = element;
				
				
				
				_tblMainTableTrRowTop.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(this._tblMainTableTrRowTopTdCell1);
				
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			// The cell must be assigned before the toolbar initializer runs, since the toolbar
			// takes it as its parent.
			if(_tblMainTableTrRowTopTdCell1 == null)
			{
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller =  this;
				element.Id =  "tblMainTable_trRowTop_tdCell1";
				element.ParentElement =  _tblMainTableTrRowTop;
				
				
				_tblMainTableTrRowTopTdCell1 = element;
				
				
				
				_tblMainTableTrRowTopTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>();
				element.Controller =  this;
				element.Id =  "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
				element.ParentElement =  _tblMainTableTrRowTopTdCell1;
				
				element.DefaultSelected = PerpectiveFoldersEnum.Back;
				// Selected is a delegate, so the current item is asked of
				// GetPerpectiveFoldersSelectedItem whenever it is read, not fixed at build time.
				element.Selected = ()=> GetPerpectiveFoldersSelectedItem();

				element.DefaultSelectedFolderName =  "LastModifiedContractNotices";
				// This is read once at build time; with no selected folder on the model the value
				// is null, while DefaultSelectedFolderName still names
				// "LastModifiedContractNotices".
				element.SelectedFolderName =  Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
				element.ReleaseName =  "BusinessLine";
				// The folder name argument is ignored and the label is wrapped unchanged, for
				// example the label "All Contract Notices" becomes the displayed text as is.
				element.TranslatedTextFunction =  (folderName, folderLabel) => new StringValueWrapper(folderLabel);
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = element;
				
				
				// Three folders are registered, all with FolderCode "Folder"; the Name of this
				// first one matches DefaultSelectedFolderName above.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract(){FolderCode =  "Folder",Name =  "LastModifiedContractNotices",Label =  "Last Modified Contract Notices",SentenceCode = "BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedContractNotices"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract(){FolderCode =  "Folder",Name =  "AllContractNotices",Label =  "All Contract Notices",SentenceCode = "BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllContractNotices"});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract(){FolderCode =  "Folder",Name =  "Favorite",Label =  "Favorite Contract Notices",SentenceCode = "BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrFavorite"});
				
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				// The back link is built after the toolbar field is assigned, because the link
				// takes the toolbar as its ParentElement.
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// The script hides the back link when the browser history has only one entry, so
				// there is no page to go back to; the id in the selector has to stay equal to the
				// link's Id.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(){Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				
				// The hook runs last, so an override sees the toolbar with its folders and its
				// left and right elements already in place.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
				
				
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var	dtvcBtnClosePopUpText = new StringValueWrapper("Close");
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				element.Controller =  this;
				element.Id =  "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
				// Visibility is evaluated through a delegate each time it is read: the button
				// shows when the view is displayed as a popup, and IsSupportController is
				// consulted only when that value is false.
				element.IsVisible = new DelegateValueWrapper<bool?>(()=> Model.DisplayViewAsPopup.Value.Value || IsSupportController);
				element.ParentElement =  _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				element.HelpText =  dtvcBtnClosePopUpText;
				element.Title =  dtvcBtnClosePopUpText;
				element.Text =  dtvcBtnClosePopUpText;
				
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = element;
				
				
				
				// Each format value becomes a {MetaAttributeCode, Value} pair with an empty code,
				// and values with no content are written as empty strings rather than null.
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var localizationParams = new List<object>();
					var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(var value in format.Values)
					{
						localizationParams.Add(new { MetaAttributeCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localizationParams);
				}
				
				// Clicking runs the client-side JavaScript function CloseModalSupportView; no
				// request is sent to the server by this trigger.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger(){ MethodName = "CloseModalSupportView" });
			}
		}
		
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{
			
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
			{
				var	dtvcLnkBackText = new StringValueWrapper("Back");
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.nullBrowser");
				element.Controller =  this;
				element.Id =  "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";
				element.CssClass = "LinkBack";
				element.ParentElement =  _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				element.HelpText =  dtvcLnkBackText;
				element.Title =  dtvcLnkBackText;
				// The link text is a builder wrapper with a single "Back" part, separate from the
				// plain wrapper used for help text and title.
				element.Text =  new StringBuilderValueWrapper(){
						Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
							new StringValueWrapper("Back"),
						})
					};
				// The delegate always returns false, so the link never opens a new window.
				element.OpenInNewWindow = new DelegateValueWrapper<bool>(()=> false);
				
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = element;
				
				
				
				if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
				{
					var localizationParams = new List<object>();
					var format = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;
					foreach(var value in format.Values)
					{
						localizationParams.Add(new { MetaAttributeCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localizationParams);
				}
				// The choice of trigger is made once at build time: with a previous context URL
				// the link redirects to that URL, read through the delegate when the trigger runs,
				// otherwise it redirects to the all-options page.
				if(Model.PreviousContextUrl != null)
				{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add( new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger()
				{Controller = this, Referer =  ()=> Model.PreviousContextUrl } );
				}
				else
				{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToAllOptionsTrigger());
				}
				
			}
		}
		
		
		/// <summary>
		/// The middle row follows the top row's pattern, with one cell holding the form.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleElement()
		{
			if(_tblMainTableTrRowMiddle == null)
			{
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				element.Controller =  this;
				element.Id =  "tblMainTable_trRowMiddle";
				element.ParentElement =  _tblMainTable;
				
				
				_tblMainTableTrRowMiddle = element;
				
				
				
				_tblMainTableTrRowMiddle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1Element();
				_tblMainTableTrRowMiddle.Cells.Add(this._tblMainTableTrRowMiddleTdCell1);
				
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1 == null)
			{
				
				var element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				element.Controller =  this;
				element.Id =  "tblMainTable_trRowMiddle_tdCell1";
				element.ParentElement =  _tblMainTableTrRowMiddle;
				
				
				_tblMainTableTrRowMiddleTdCell1 = element;
				
				
				
				_tblMainTableTrRowMiddleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell is assigned before this call, since the form initializer is expected to
				// read it as parent in the same way the other children read their parent fields.
				InitializeMainTableRowMiddleCell1FormElement();
				_tblMainTableTrRowMiddleTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblForm);
				
			}
		}
		#endregion

	}
}
