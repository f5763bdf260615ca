/*
 * Manages the folder widgets of a scope management screen: a perspective folder widget and a box
 * of folder links. The initialize methods build both widgets, and AddExtraFolders then appends the
 * model's extra folders to each. Selecting a folder maps its name to a perspective and a default
 * sort order, loads its stored arguments into the search criteria, and resets either the default
 * or the custom management view. Deleting a folder removes it from the model, deletes it, falls
 * back to the default perspective, and writes the re-rendered links box straight to the response.
 */
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.Administration.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	public abstract partial class ScopeManagementControllerGenerated:CommunityManagementControllerBase<ScopeManagementModel>
	{
		
		private void AddExtraFolders()
		{
			
			if((this.Model.ExtraFolders.HasValue))
			{
				
				// This starting value is replaced on every pass of the loop.
				Boolean shouldDisplay=true;
				
				FolderArgumentCUDListDataContract folderArguments;
				
				foreach (FolderModelValueNode extraFolder in this.Model.ExtraFolders.Value)
				{
					// Arguments are converted only when present, so AddFolder receives null for a
					// folder without arguments.
					folderArguments=extraFolder.Value.Arguments.HasValue?CommonModelsAdapter.TransformToCUDList(extraFolder.Value.Arguments):null;
					
					// Application-owned folders are always shown as links.
					if(extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Application)
					{
						shouldDisplay=true;
					}
					else
					{
						// For any other owner type, the link shows only for a User folder created
						// by the current user. For example, a user folder created by someone else
						// gets shouldDisplay false.
						shouldDisplay=extraFolder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User && extraFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode;
					}
					
					// Each extra folder is added to the perspective widget whatever shouldDisplay
					// is; only the link box receives the flag.
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, folderArguments);
					
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extraFolder.Value.Name.Value, extraFolder.Value.FolderCode.Value, shouldDisplay);
				}
			}
		}
		
		/// <summary>
		/// Returns null for any perspective other than the two listed.
		/// </summary>
		protected virtual String GetCurrentActionName()
		{
			
			switch(this.Model.CurrentPerspective)
			{
				case(ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages):
					return "LastModifiedHorizontalLanguages";
				case(ScopeManagementPerspectiveEnum.AllHorizontalLanguages):
					return "AllHorizontalLanguages";
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Unknown names, including the empty string, fall back to LastModifiedHorizontalLanguages.
		/// DeleteFolderInternal passes String.Empty to get that default.
		/// </summary>
		private ScopeManagementPerspectiveEnum GetCurrentPerspective(String folderName)
		{
			
			switch(folderName)
			{
				case("LastModifiedHorizontalLanguages"):
					return ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages;
				case("AllHorizontalLanguages"):
					return ScopeManagementPerspectiveEnum.AllHorizontalLanguages;
			}
			return ScopeManagementPerspectiveEnum.LastModifiedHorizontalLanguages;
		}
		
		/// <summary>
		/// Uses the same fallback as GetCurrentPerspective. For example, "AllHorizontalLanguages"
		/// gives Name order, while any other name gives ModifiedDateDescending.
		/// </summary>
		private Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageSearchOrderParamDataContract GetDefaultSearchOrderByFolder(String folderName)
		{
			
			switch(folderName)
			{
				case("LastModifiedHorizontalLanguages"):
					return HorizontalLanguageSearchOrderParamDataContract.ModifiedDateDescending;
				case("AllHorizontalLanguages"):
					return HorizontalLanguageSearchOrderParamDataContract.Name;
			}
			return HorizontalLanguageSearchOrderParamDataContract.ModifiedDateDescending;
		}
		
		private void InitializeFolderWidgets()
		{
			
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		
		/// <summary>
		/// Both widgets are reinitialized before the extra folders are added, so extra folders
		/// follow the built-in ones. Only the perspective widget is rendered, and it goes directly
		/// to the response.
		/// </summary>
		private void RefreshFolderWidget(String folderName)
		{
			
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			
			AddExtraFolders();
			
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedHorizontalLanguages";
			
			// The query arguments of the current request URL become the selected folder's
			// arguments.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(this.ControllerContext.HttpContext.Request.Url.ToString());
			
			// The writer wraps Response.Output and is disposed when the using block ends.
			using(HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			
			{
				
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
			}
		}
		
		protected virtual ActionResult FolderInternal()
		{
			
			// The selected folder must be set first, because
			// SetSelectedFolderAdvancedSearchParameters reads it.
			this.Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			
			SetSelectedFolderAdvancedSearchParameters();
			
			// A missing folder or a Default folder resets the full management view, and a Custom
			// folder resets the custom view. Any other folder type leaves the view untouched, but
			// an EmptyResult is still returned.
			if(!(this.Model.SelectedFolder.HasValue) || this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Default)
			{
				ResetManagement(true);
			}
			else if(this.Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom)
			{
				
				ResetCustomFolderManagement();
			}
			return new EmptyResult();
		}
		
		protected virtual ActionResult DeleteFolderInternal()
		{
			
			// Both the code and the name are required; if either is missing, nothing happens and
			// no message is added.
			if(!(String.IsNullOrEmpty(DeleteFolderFolderCode)) && !(String.IsNullOrEmpty(DeleteFolderFolderName)))
			{
				
				// Name and code are both matched case-insensitively. SingleOrDefault throws if
				// more than one folder matches.
				FolderModelValueNode deleteFolder=this.Model.ExtraFolders.Value.SingleOrDefault(folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				
				if((deleteFolder != null) && (deleteFolder.HasValue))
				{
					
					// The folder is briefly made SelectedFolder so that removal and deletion use
					// the same reference; it is cleared afterwards.
					this.Model.SelectedFolder.Value = deleteFolder.Value;
					
					this.Model.ExtraFolders.Remove(this.Model.SelectedFolder.Value);
					
					this.Model.SelectedFolder.Value.Delete();
					
					this.Model.SelectedFolder.Value = null;
					
					AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					
					// GetCurrentPerspective(String.Empty) yields LastModifiedHorizontalLanguages,
					// so FolderFolderName becomes "LastModifiedHorizontalLanguages".
					FolderFolderName = GetCurrentPerspective(String.Empty).ToString();
					
					this.ResetManagement(true);
					
					using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
					
					{
						
						_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
					}
				}
				else
				{
					
					AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Fail, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}
			return new EmptyResult();
		}
		
		
		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			
			// When model storage is enabled, the criteria are always replaced with a fresh
			// instance before any folder arguments are applied.
			if(this.Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				
				this.Model.SearchCriteria.Value = new Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageSearchQueryParametersModel();
			}
			// With no folder, no arguments, or an empty argument list, the criteria stay as set
			// above.
			if(!(this.Model.SelectedFolder.HasValue) || !(this.Model.SelectedFolder.Value.Arguments.HasValue) || this.Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
			{
				return;
			}
			foreach(FolderArgumentModelValueNode folderArgument in this.Model.SelectedFolder.Value.Arguments.Value)
			{
				
				// Argument names are matched case-insensitively and unknown names are ignored. If
				// a name repeats, the later value overwrites the earlier one.
				if(folderArgument.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					
					// Boolean.Parse throws a FormatException for any value other than "true" or
					// "false".
					this.Model.DisplayAdvancedParams.Value = Boolean.Parse(folderArgument.Value.Value.Value);
				}
				
				if(folderArgument.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					
					this.Model.SearchCriteria.Value.AllWords2Search.Value = folderArgument.Value.Value.Value;
				}
				
				if(folderArgument.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
				{
					
					this.Model.SearchCriteria.Value.Name.Value = folderArgument.Value.Value.Value;
				}
				
				if(folderArgument.Value.Name.Value.Equals("Code", StringComparison.CurrentCultureIgnoreCase))
				{
					
					this.Model.SearchCriteria.Value.Code.Value = folderArgument.Value.Value.Value;
				}
			}
		}
	}
}
