/*
 * Lazily builds the top toolbar of the buyer dossier management page: a folder toolbar widget with
 * a fixed list of folders, a back link on its left, and Create and Close buttons on its right. The
 * toolbar initializer creates the widget once. It then calls the back-link and button initializers
 * and adds each resulting field to the widget's left or right element collection. Every
 * initializer checks its own backing field for null, so repeated calls reuse the first instance.
 * Both buttons take the toolbar field as ParentElement, so the toolbar must be assigned before
 * they run, which the toolbar initializer ensures. The selected item and the Close button's
 * visibility are delegates read at evaluation time, while the selected folder name, the folders
 * and the redirect arguments are fixed when the elements are built.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ErrorHandling;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Args;
using Fenlalio.CommonLibrary.Common.Documents;
using Fenlalio.CommonLibrary.DataTypes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.Net.Http;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.EntitiesBase.Enums;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common;
using System.ServiceModel;
using AlneDex.Mvc.Marketplace.Controllers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.CommonBusiness.Mvc.Common;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementModel>
	{
		/// <summary>
		/// Runs its body only while the toolbar field is null, so the folders and side elements are
		/// added once per controller instance; later calls return without changing anything. Model
		/// must already be set, since it is read during construction.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
			{
				BuyerDossierManagementControllerGenerated instance = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ParentElement = _tblMainTableTrRowTopTdCell1;
				// CreateTopButton is the fixed default, while Selected is a delegate that calls
				// GetPerpectiveFoldersSelectedItem each time the widget evaluates it, not once
				// here.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected = PerpectiveFoldersEnum.CreateTopButton;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected = () => GetPerpectiveFoldersSelectedItem();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedBuyerDossiers";
				// Captured once at build time rather than through a delegate: the selected
				// folder's Name string when Model.SelectedFolder has a value, otherwise null.
				// DefaultSelectedFolderName above names the first folder added below.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.ReleaseName = "BusinessLine";
				// Ignores folderName and wraps folderLabel unchanged, so the text this function
				// yields for a folder is exactly the Label set on it below.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.TranslatedTextFunction = (folderName, folderLabel) =>
				{
					return new StringValueWrapper(folderLabel);
				};
				instance._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				// Eleven folders are added in display order, all with FolderCode "Folder". Each
				// SentenceCode is the page prefix plus the toolbar Id plus "_fldr" plus the folder
				// Name, e.g. Name "AllBuyerDossiers" gives
				// "…tbPerpectiveFolders_fldrAllBuyerDossiers". A new folder should keep that
				// pattern.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "LastModifiedBuyerDossiers",
						Label = "Last Modified Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModifiedBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "AllBuyerDossiers",
						Label = "All Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAllBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "DraftBuyerDossiers",
						Label = "Draft Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrDraftBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "UnderApprovalBuyerDossiers",
						Label = "Under Approval Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrUnderApprovalBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "UnderApprovalRequest",
						Label = "Under Approval Requests",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrUnderApprovalRequest"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "ActiveBuyerDossiers",
						Label = "Active Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrActiveBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "PublishedBuyerDossiers",
						Label = "Published Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrPublishedBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "AwardedBuyerDossiers",
						Label = "Awarded Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrAwardedBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "ReadyforAnalysisBuyerDossiers",
						Label = "Ready for Analysis Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrReadyforAnalysisBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "UnderAnalysisBuyerDossiers",
						Label = "Under Analysis Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrUnderAnalysisBuyerDossiers"
					});
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(
					new FolderDataContract()
					{
						FolderCode = "Folder",
						Name = "CanceledBuyerDossiers",
						Label = "Canceled Buyer Dossiers",
						SentenceCode = "BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrCanceledBuyerDossiers"
					});
				// The collection must exist before the back-link initializer runs and its field is
				// added. Assigning a new collection here would replace any elements set earlier,
				// but this block runs only once.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
				// Emits a client-side script that hides the back link when the browser history
				// holds a single entry. It finds the link by element id, so the selector must
				// match the Id the back link is rendered with.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(new MVCViewLiteralElement()
				{
					Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
				});
				// Create is added before Close, and that is the order the two buttons appear in
				// within RightElements.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();
				InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
				InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);
				// Called last, after all folders and left and right elements are attached, so the
				// hook receives the complete toolbar.
				OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
			}
		}

		/// <summary>
		/// Builds the Create button once. Its ParentElement is the toolbar field, which is still
		/// null if this is called before the toolbar initializer.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersCreateTopButtonElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton == null)
			{
				// A single wrapper is shared by HelpText, Title and Text, so all three carry the
				// same "Create" value.
				var __textSentenceValue = new StringValueWrapper(@"Create");
				BuyerDossierManagementControllerGenerated instance = this;
				// The constructor argument is the sentence code, formed from the page prefix and
				// the element Id set below.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnCreateTopButton";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.CssClass = "btn btn-secondary btn-sm";
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.HelpText = __textSentenceValue;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Title = __textSentenceValue;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text = __textSentenceValue;
				instance._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton;
				// Runs only when Text is a StringFormatValueWrapper. Each format value becomes a
				// Key/Value pair with an empty Key, and a null or valueless entry becomes an empty
				// string. For example, values "A" and null serialize as
				// [{Key:"",Value:"A"},{Key:"",Value:""}] into data-sentencevalues.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text is StringFormatValueWrapper)
				{
					var __formatSentenceValues = new List<object>();
					var __sentence = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in __sentence.Values)
						 __formatSentenceValues.Add(new { Key = string.Empty, Value = value != null && value.HasValue ? value.Value : string.Empty});
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__formatSentenceValues);
				}
				// A click redirects to ProcedureProfileOptions/Index in the Procedureprofile area.
				// The arguments prevCtxUrl and prevCtxLbl carry Model.CurrentUrl and
				// Model.CurrentPageName as read now, at build time, not at click time.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						AreaName = "Procedureprofile",
						ControllerName = "ProcedureProfileOptions",
						ActionName = "Index",
						Arguments = new MVCViewArgumentCollection(new [] {
							new MVCViewArgument()
							{
								Name = "prevCtxUrl",
								Value = Model.CurrentUrl
							},
							new MVCViewArgument()
							{
								Name = "prevCtxLbl",
								Value = Model.CurrentPageName
							}
						}) 
					});
				// Passes the action key in Controller.Action form, matching the redirect target
				// above, together with the button it applies to.
				GetServiceActionConfiguration(new List<string>() { "ProcedureProfileOptions.Index" }, _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton);
			}
		}

		/// <summary>
		/// Builds the Close button once. Like Create, it takes the toolbar field as parent, so it
		/// must run after the toolbar exists.
		/// </summary>
		public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{
			if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
			{
				var __textSentenceValue = new StringValueWrapper(@"Close");
				BuyerDossierManagementControllerGenerated instance = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Controller = this;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";
				// The visibility delegate is evaluated when the widget reads it, not here. It
				// yields true when the model's pop-up flag is true or IsSupportController is true.
				// Because of short-circuiting, IsSupportController is not read when the flag is
				// already true.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.HelpText = __textSentenceValue;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Title = __textSentenceValue;
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text = __textSentenceValue;
				instance._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
				// Works as in the Create button, except that each entry is only tested for
				// HasValue, so every value in the list must be non-null.
				if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					var __formatSentenceValues = new List<object>();
					var __sentence = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in __sentence.Values)
						 __formatSentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__formatSentenceValues);
				}
				// Unlike Create, clicking calls the client-side method CloseModalSupportView with
				// no server round trip, and no service action configuration is requested for this
				// button.
				_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "CloseModalSupportView"
					});
			}
		}

    }

}
