/*
 * Saves the current search as a new advanced-search folder from a modal popup, then writes the
 * refreshed folder widgets straight into the HTTP response. It also maps between perspective
 * values, folder names and default sort orders. SaveSearchAjaxInternal fills the popup's folder
 * model, persists it, appends it to Model.ExtraFolders and re-initializes both folder widgets
 * before AddExtraFolders fills them again. AddExtraFolders must run after the widget initializers.
 * RefreshFolderWidget follows that same order for the top folder bar alone. FolderInternal
 * resolves the selected folder and picks which reset to run from its folder type.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.ReferenceData.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Translations;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Common.Configuration;

using AlneDex.Services.Community.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib.Common;
using System.Web.UI;
using System;
using Fenlalio.BI.MvcLib;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<Models.ProcedureRequestManagementModel>
	{
		/// <summary>
		/// Handles submission of the save-search popup; it returns an EmptyResult because the
		/// response body is the HTML written directly by the two widgets.
		/// </summary>
		[AjaxPopupAction(AjaxPopupName="SaveSearchAjaxPopup", HelpCssClass=EntityBaseActionConstants.HelpDefaultCssClass, HelpId=EntityBaseActionConstants.FolderSaveActionHelpId, IconId=EntityBaseActionConstants.FolderSaveActionIconId, KeepStateOnClose=true, Label="", IsModal=true)]
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			// The popup's FolderEditModel is looked up by key; its NewFolder holds what the user
			// entered, such as name, label and owner type.
			var saveSearchAjaxPopupModel = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			var newFolderModel = saveSearchAjaxPopupModel.NewFolder.Value;
			
			//Initialize newFolderModel
			switch(newFolderModel.Owner.Value.OwnerType.Value)
			{
				// The owner code comes from the current context, not from the form: USER folders
				// get the user code and COMPANY folders the current company code. Any other owner
				// type keeps whatever OwnerCode already holds.
				case OwnerTypeDataContract.USER:
					newFolderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
					break;
				case OwnerTypeDataContract.COMPANY:
					newFolderModel.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
					break;
			}
			
			// A fresh GUID gives each saved folder a distinct code, even when two folders share
			// the same name.
			newFolderModel.FolderCode.Value = Guid.NewGuid().ToString();
			newFolderModel.ScreenCode.Value = ScreenCode;
			newFolderModel.FolderType.Value = FolderTypeDataContract.ADVANCED_SEARCH;
			// The label falls back to the name, so a folder named "Open tenders" with no label is
			// also labelled "Open tenders".
			newFolderModel.Label.Value = newFolderModel.Label.HasValue ? newFolderModel.Label.Value : newFolderModel.Name.Value;
			// The saved search is the set of arguments in the current context URL; when this
			// returns null, Arguments is left as it was.
			var folderArgumentCUDList = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

			if(folderArgumentCUDList!=null)
			{
				// A new node replaces any arguments the model already carried, so only the URL
				// arguments are stored.
				newFolderModel.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				foreach(var folderArgument in folderArgumentCUDList)
				{
					var folderArgumentModel = new FolderArgumentModel();
					folderArgumentModel.Name.Value = folderArgument.Name;
					// Every URL argument value must be a StringValueWrapper, because the result of
					// the as-cast is read without a null check.
					folderArgumentModel.Value.Value = (folderArgument.Value as StringValueWrapper).Value;
					var folderArgumentValueNode = new FolderArgumentModelValueNode(folderArgumentModel);
					newFolderModel.Arguments.Value.AddChildNode(folderArgumentValueNode);
				}
			}			
			
			//Persist model
			newFolderModel.Persist();
			// The localized sentence has a default text, and {0} takes the folder name, e.g.
			// "Folder Open tenders created.".
			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.INFO, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolderModel.Name.Value));
			
			//Refresh Model Folder Widgets
            InitializeFolderWidgets();
			// The widgets have just been initialized again, so the new folder goes into
			// ExtraFolders, which is created on first use. AddExtraFolders then adds every extra
			// folder to both widgets.
			if(!Model.ExtraFolders.HasValue)
			{
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolderModel));

            AddExtraFolders();

            // Only the two folder widgets are rendered into the response output, and the client
            // receives that fragment.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(writer);
            }
            return new EmptyResult();
		}
		
		/// <summary>
		/// Copies each folder in Model.ExtraFolders into both folder widgets. The top bar gets the
		/// folder's arguments, and the folder box gets a flag for whether a delete link is allowed.
		/// </summary>
		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				// This starting value is overwritten on every iteration, so it never reaches a
				// widget unchanged.
				bool hasDeletePermission = true;
				foreach (FolderModelValueNode extraFolder in Model.ExtraFolders.Value)
				{
					// Stored arguments are converted to a CUD list only when present; a folder
					// without arguments passes null to the top bar.
					FolderArgumentCUDListDataContract extraFolderFolderArgumentCUDList = extraFolder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments) : null;
					// USER-owned folders can always be deleted. COMPANY folders can be deleted
					// only when the current user created them, and any other owner type gets no
					// delete link.
					if (extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.USER)
					{
						hasDeletePermission = true;
					}
					else
					{
						hasDeletePermission = extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.COMPANY && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, extraFolderFolderArgumentCUDList);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, hasDeletePermission);
				}
			}
		}
		
		/// <summary>
		/// Returns the perspective's name as an action name, or null for a perspective not listed.
		/// For the twelve listed values it is the inverse of GetCurrentPerspective.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			switch (Model.CurrentPerspective)
			{
				case Models.ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests:
					return "LastModifiedProcedureRequests";
				case Models.ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests:
					return "AllProcedureRequests";
				case Models.ProcedureRequestManagementPerspectiveEnum.InEdition:
					return "InEdition";
				case Models.ProcedureRequestManagementPerspectiveEnum.UnderApproval:
					return "UnderApproval";
				case Models.ProcedureRequestManagementPerspectiveEnum.Approved:
					return "Approved";
				case Models.ProcedureRequestManagementPerspectiveEnum.Published:
					return "Published";
				case Models.ProcedureRequestManagementPerspectiveEnum.ReadyToOpen:
					return "ReadyToOpen";
				case Models.ProcedureRequestManagementPerspectiveEnum.Opened:
					return "Opened";
				case Models.ProcedureRequestManagementPerspectiveEnum.Awarded:
					return "Awarded";
				case Models.ProcedureRequestManagementPerspectiveEnum.Negotiation:
					return "Negotiation";
				case Models.ProcedureRequestManagementPerspectiveEnum.Suspended:
					return "Suspended";
				case Models.ProcedureRequestManagementPerspectiveEnum.Canceled:
					return "Canceled";
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Any name not listed, including custom folder names and null, falls back to
		/// LastModifiedProcedureRequests, matching the default selected folder in
		/// RefreshFolderWidget.
		/// </summary>
		private Models.ProcedureRequestManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch(folderName)
			{
				case "LastModifiedProcedureRequests":
					return Models.ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests;
				case "AllProcedureRequests":
					return Models.ProcedureRequestManagementPerspectiveEnum.AllProcedureRequests;
				case "InEdition":
					return Models.ProcedureRequestManagementPerspectiveEnum.InEdition;
				case "UnderApproval":
					return Models.ProcedureRequestManagementPerspectiveEnum.UnderApproval;
				case "Approved":
					return Models.ProcedureRequestManagementPerspectiveEnum.Approved;
				case "Published":
					return Models.ProcedureRequestManagementPerspectiveEnum.Published;
				case "ReadyToOpen":
					return Models.ProcedureRequestManagementPerspectiveEnum.ReadyToOpen;
				case "Opened":
					return Models.ProcedureRequestManagementPerspectiveEnum.Opened;
				case "Awarded":
					return Models.ProcedureRequestManagementPerspectiveEnum.Awarded;
				case "Negotiation":
					return Models.ProcedureRequestManagementPerspectiveEnum.Negotiation;
				case "Suspended":
					return Models.ProcedureRequestManagementPerspectiveEnum.Suspended;
				case "Canceled":
					return Models.ProcedureRequestManagementPerspectiveEnum.Canceled;
				default:
					return Models.ProcedureRequestManagementPerspectiveEnum.LastModifiedProcedureRequests;
			}
		}
		
		
		/// <summary>
		/// Only LastModifiedProcedureRequests and unlisted names sort by last modification time;
		/// every other listed folder uses NONE.
		/// </summary>
		private ProcedureRequestSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch(folderName)
			{
				case "LastModifiedProcedureRequests":
					return ProcedureRequestSearchOrderParamDataContract.LAST_TIME_MODIFIED;
				case "AllProcedureRequests":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "InEdition":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "UnderApproval":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "Approved":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "Published":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "ReadyToOpen":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "Opened":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "Awarded":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "Negotiation":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "Suspended":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				case "Canceled":
					return ProcedureRequestSearchOrderParamDataContract.NONE;
				default:
					return ProcedureRequestSearchOrderParamDataContract.LAST_TIME_MODIFIED;
			}
		}
		
		/// <summary>
		/// Runs the initializers of both folder widgets, which leaves them without extra folders
		/// until AddExtraFolders runs.
		/// </summary>
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

        /// <summary>
        /// Rebuilds both widgets and adds the extra folders, but renders only the top folder bar.
        /// It marks folderName as selected and takes the selected arguments from the request URL,
        /// not from CurrentContextUrl.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            AddExtraFolders();
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedProcedureRequests";
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {

                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
            }
        }

		protected virtual ActionResult FolderInternal()
		{
			// The folder is resolved from both its name and its code, and its advanced-search
			// parameters are applied before the reset choice below.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			

			// A CUSTOM folder resets custom-folder management, and other non-advanced-search types
			// need no reset. An advanced-search folder, or no folder at all, triggers a full
			// ResetManagement(true).
			if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value != FolderTypeDataContract.ADVANCED_SEARCH)
			{
				if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CUSTOM)
				{
					ResetCustomFolderManagement();				
				}
			}
			else
			{
	            ResetManagement(true);
			} 

			// Nothing is rendered here; the client gets an empty response.
			return new EmptyResult();

		}
		
	}
}
