/*
 * Builds, on first use, the top row of the main table in the procedure-reply management view: one
 * row holding one cell, which holds a folder toolbar with a back link on the left and a close
 * button on the right. Each initializer checks its backing field for null, creates the element
 * with the controller and its parent set, then calls the initializer for its child and adds that
 * child to its own collection. Building the row therefore builds the whole subtree from the top
 * down. A repeated call finds the field already set and leaves the existing instances as they are.
 * The toolbar's selection comes from the model's selected folder and a selection callback. The
 * close button's visibility is read from the model later, through a delegate.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binders;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Common;
using Fenlalio.CommonLibrary.MvcLib.Clients;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.BLTemplate.Services.Contracts.Community;
using AlneDex.BLTemplate.Services.Contracts.ExchangeData;
using AlneDex.BLTemplate.Mvc.Common.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureReplyManagementControllerGenerated:BusinessLineManagementControllerBase<ProcedureReplyManagementModel>
	{

		/// <summary>
		/// Initializes InitializeMainTableRowTopElement element
		/// </summary>
		public virtual void InitializeMainTableRowTopElement()
		{
			// The null check makes this method idempotent. ParentElement is read from
			// _tblMainTable at the moment the row is created, so that field has to be set before
			// this runs for the row to get its parent.
			if(_tblMainTableTrRowTop==null)
			{
				this._tblMainTableTrRowTop=new MVCViewTableRow
				{
					Controller = this,
					Id = "tblMainTable_trRowTop",
					ParentElement = _tblMainTable
				}
				;
				// The collection must exist before the child cell is added to it on the next
				// lines.
				_tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
				// The cell initializer reads _tblMainTableTrRowTop as its parent, so the row field
				// has to be assigned above before this call, or the cell would get a null parent.
				InitializeMainTableRowTopCell1Element();
				_tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
			}

		}

		/// <summary>
		/// Initializes InitializeMainTableRowTopCell1Element element
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1Element()
		{
			if(_tblMainTableTrRowTopTdCell1==null)
			{
				this._tblMainTableTrRowTopTdCell1=new MVCViewTableCell
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1",
					ParentElement = _tblMainTableTrRowTop
				}
				;
				// Created before the toolbar is initialized, so the add that follows has a
				// collection to go into.
				_tblMainTableTrRowTopTdCell1.ChildElements =new MVCViewElementCollection<MVCViewElement>();
				// The toolbar initializer takes this cell field as its ParentElement, so the cell
				// must already be assigned here.
				InitializeMainTableRowTopCell1PerpectiveFoldersElement();
				_tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}

		}

		/// <summary>
		/// Initializes InitializeMainTableRowTopCell1PerpectiveFoldersElement element
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders==null)
			{
				// Selected is a lambda, so it is evaluated each time the widget asks for it.
				// SelectedFolderName is taken from the model once, now, and stays null when no
				// folder is selected, which leaves DefaultSelectedFolderName to apply. That
				// default matches the Name of the first folder added below. TranslatedTextFunction
				// ignores the folder name and wraps the label as it is, so each folder shows its
				// Label text unchanged.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders=new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders",
					ParentElement = _tblMainTableTrRowTopTdCell1,
					DefaultSelected = PerpectiveFoldersEnum.Back,
					Selected = () => GetPerpectiveFoldersSelectedItem(),
					DefaultSelectedFolderName = "LastModifiedProcedureReplies",
					SelectedFolderName=Model.SelectedFolder.HasValue?Model.SelectedFolder.Value.Name.Value:null,
					ReleaseName = "BusinessLine",
					TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
				}
				;
				// Thirteen folders are added in the order they appear. Every one uses FolderCode
				// "Folder" and has a distinct Name. Each SentenceCode is the toolbar's sentence
				// prefix plus "_fldr" plus the folder's Name, so a renamed folder needs its
				// SentenceCode changed to match.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "LastModifiedProcedureReplies",
					Label = "Last Modified Replies",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "AllProcedureReplies",
					Label = "All Replies",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "DraftProcedureReplies",
					Label = "Draft",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDraftProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "UnderApprovalProcedureReplies",
					Label = "UnderApproval",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrUnderApprovalProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "ApprovedProcedureReplies",
					Label = "Approved",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrApprovedProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "RejectedProcedureReplies",
					Label = "Rejected",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrRejectedProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "AcceptedProcedureReplies",
					Label = "Accepted",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAcceptedProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "DeliveredProcedureReplies",
					Label = "Delivered",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDeliveredProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "OpenProcedureReplies",
					Label = "Open",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrOpenProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "CanceledProcedureReplies",
					Label = "Canceled",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrCanceledProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "ReadyToSubmitProcedureReplies",
					Label = "Ready To Submit",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrReadyToSubmitProcedureReplies"
				}
				);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "SubmittedProcedureReplies",
					Label = "Submitted",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrSubmittedProcedureReplies"
				}
				);
				// The last folder added, so it is the last in the toolbar's list.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract
				{
					FolderCode = "Folder",
					Name = "WithdrawnProcedureReplies",
					Label = "Withdrawn",
					SentenceCode = "BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrWithdrawnProcedureReplies"
				}
				);
				// The back link is created through its own initializer and then placed in the
				// toolbar's left-hand group.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements =new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// Runs in the browser and hides the back link when history holds only one entry,
				// because there is no page to go back to. The jQuery selector must stay equal to
				// the back link's Id, or the hide matches nothing and the link stays visible.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement{Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"});
				// The right-hand group holds only the close button, which is built by the method
				// below.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called last so the hook sees the toolbar fully populated with its folders, left
				// and right elements and the script instruction.
				this.OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}

		}

		/// <summary>
		/// Initializes InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement element
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			// Same null guard as the other initializers, so the button and its click trigger are
			// added only once.
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp==null)
			{
				// A single wrapper is shared by the help text, the title and the visible text, so
				// all three show "Close".
				var sentenceResource=new StringValueWrapper("Close");
				// The constructor argument is the button's sentence code. IsVisible is a delegate,
				// so the model is read whenever visibility is evaluated rather than now. The
				// button shows when the view is displayed as a popup or when this is a support
				// controller.
				this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp=new MVCViewButton("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
				{
					Controller = this,
					Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp",
					IsVisible=new DelegateValueWrapper<bool?>(()=>Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
					ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders,
					HelpText=sentenceResource,
					Title=sentenceResource,
					Text=sentenceResource
				}
				;
				// Runs only when Text holds a StringFormatValueWrapper, meaning a format string
				// with substituted values.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var sentenceValues=new List<object>();
					var formatWrapper=_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatWrapper.Values)
					{
						// Every entry gets an empty Key, and a value that is not set becomes an
						// empty string. For example, format values "A" and one unset value give
						// two entries, with Values "A" and "".
						sentenceValues.Add(new { Key = string.Empty, Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty });
					}
					// The list is serialized for use inside an HTML attribute, so the format
					// values reach the client as data-sentencevalues.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click calls the client-side JavaScript function CloseModalSupportView by name.
				// That function has to exist on the page for the button to do anything.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					MethodName = "CloseModalSupportView"
				}
				);
			}

		}

	}

}
