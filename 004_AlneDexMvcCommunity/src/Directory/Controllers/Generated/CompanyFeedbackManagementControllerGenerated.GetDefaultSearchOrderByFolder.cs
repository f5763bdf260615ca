/*
 * Handles the folders of the company feedback management screen: a default sort order per folder,
 * building and rendering the folder widgets, switching the selected folder, and deleting extra
 * folders. FolderInternal and DeleteFolderInternal read the folder name and code already bound to
 * the controller, change Model.SelectedFolder and Model.ExtraFolders, and then call
 * ResetManagement or ResetCustomFolderManagement. RefreshFolderWidget and DeleteFolderInternal
 * render widget markup themselves and return an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.ReferenceData.Mvc.Models;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Data;


namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Directory.Models.CompanyFeedbackManagementModel>
	{
		/// <summary>
		/// Every branch, default included, returns LastModifiedAsc, so an unknown or null folder
		/// name gets the same order as a named one.
		/// </summary>
		private CompanyFeedbackSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case @"LastModified":
					return AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract.LastModifiedAsc;
				case @"All":
					return AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract.LastModifiedAsc;
				case @"Published":
					return AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract.LastModifiedAsc;
				case @"Canceled":
					return AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract.LastModifiedAsc;
				case @"Expired":
					return AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract.LastModifiedAsc;
				default:
					return AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackSearchOrderParamDataContract.LastModifiedAsc;
			}
		}
		
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

		/// <summary>
		/// The widgets are rebuilt and extra folders are added before the selection is set, so the
		/// perspective widget is rendered with the current folder list and selection.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();		
			AddExtraFolders();
			
	        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
	        // LastModified is the fallback folder, which matches the first case of
	        // GetDefaultSearchOrderByFolder.
	        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = @"LastModified";
		    // The folder arguments are taken from the full URL of the current request.
		    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			
	        // The markup is written straight to the response output, which is why callers need no
	        // view result.
	        using (HtmlTextWriter wrt = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
	        {
	            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(wrt);
	        }
		}
		
	    /// <summary>
	    /// The selected folder is resolved and its advanced search parameters are applied before
	    /// the reset. A missing or system folder triggers a full reset, a custom folder triggers a
	    /// custom-folder reset, and any other folder type gets no reset.
	    /// </summary>
	    protected virtual ActionResult FolderInternal()
        {			
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);			
            SetSelectedFolderAdvancedSearchParameters();

            // HasValue is checked first, so FolderType is never read when no folder is selected.
            if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.System)
            {
                ResetManagement(true);
            }
            else if (Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }

            return new EmptyResult();
        }
		
		protected virtual ActionResult DeleteFolderInternal()
		{
		    // If the name or code is empty, nothing is deleted and no message is shown.
		    if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
		    {
		        // Name and code are both compared case-insensitively under the current culture.
		        // SingleOrDefault throws if more than one extra folder matches.
		        var folderModel = Model.ExtraFolders.Value.SingleOrDefault(
		                             folder => folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
		                                       && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
		        if (folderModel != null && folderModel.HasValue)
		        {
		            // The folder passes through SelectedFolder so that removal and Delete act on
		            // the same instance. Afterwards the selection is cleared so no deleted folder
		            // stays selected.
		            Model.SelectedFolder.Value = folderModel.Value;
					
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					
		            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
		            // After deletion the folder name falls back to the current perspective, the
		            // screen is fully reset, and the box folders widget is rendered again.
		            FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
		            ResetManagement(true);	            
		            using (HtmlTextWriter wrt = CreateHtmlTextWriter())
		            {
		                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(wrt);
		            }
		        }
		        else
		        {
		            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
		        }
		    }
		    
		    return new EmptyResult();
		}
		
	}
}
