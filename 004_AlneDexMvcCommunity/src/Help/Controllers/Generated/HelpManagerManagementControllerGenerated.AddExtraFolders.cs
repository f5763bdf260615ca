/*
 * Builds and maintains the folder widgets of the help manager management screen: a perspective
 * folder bar in the top row and a folder link box in the bottom form. The built-in folders
 * "LastModified" and "All" map to perspective values, action names and default search orders, with
 * LastModified as the fallback. Extra folders stored in the model are appended to both widgets
 * after the widget initializers have run, which RefreshFolderWidget does in that order. The folder
 * selection and deletion actions update the model, reset the management view and return an
 * EmptyResult; refresh and deletion also write widget markup directly to the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Help.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
	public abstract partial class HelpManagerManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementModel>
	{
		private void AddExtraFolders()
		{
			// Without extra folders, the widgets keep only what their initializers added.
			if (Model.ExtraFolders.HasValue)
			{
				bool first = true;
				foreach (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode extFolder in Model.ExtraFolders.Value) 
				{
					// Arguments are converted to a CUD list only when present; otherwise AddFolder
					// receives null.
					Fenlalio.CommonLibrary.Services.Contracts.Common.FolderArgumentCUDListDataContract args = extFolder.Value.Arguments.HasValue ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(extFolder.Value.Arguments) : null;
	
		            // The flag is recomputed for every folder. It is true for group-owned folders
		            // and for user-owned folders created by the current user, so a user folder
		            // created by someone else gives false. It is passed only to AddFolderLink.
		            first = (extFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.UserGroup) || (extFolder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User && extFolder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(extFolder.Value.Name.Value, extFolder.Value.FolderCode.Value,args);					
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(extFolder.Value.Name.Value, extFolder.Value.FolderCode.Value,(first == true));
				}
			}
		}
		/// <summary>
		/// Any perspective other than the two listed returns null.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			switch (Model.CurrentPerspective)
			{
				case HelpManagerManagementPerspectiveEnum.LastModified:
					return "LastModified";
				case HelpManagerManagementPerspectiveEnum.All:
					return "All";
			}
			return null;
		}
		/// <summary>
		/// The match is exact and case-sensitive. Any other name, including a custom folder name or
		/// null, falls back to LastModified.
		/// </summary>
		private HelpManagerManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return HelpManagerManagementPerspectiveEnum.LastModified;
				case "All":
					return HelpManagerManagementPerspectiveEnum.All;
			}
			return HelpManagerManagementPerspectiveEnum.LastModified;
		}
		/// <summary>
		/// This uses the same names as GetCurrentPerspective: LastModified sorts by newest
		/// modification first and All by ascending id. Unknown names get the LastModified order.
		/// </summary>
		private AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.LastModificationDateDesc;
				case "All":
					return AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.IdAsc;
			}
			return AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract.LastModificationDateDesc;
		}
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}
		/// <summary>
		/// Both initializers are re-run before AddExtraFolders, the same order
		/// InitializeFolderWidgets needs. The requested folder is then marked as selected, with
		/// LastModified as the default. Only the perspective bar is rendered, straight into the
		/// response output.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}
		protected virtual ActionResult FolderInternal()
		{
			Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName,this.FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			// A missing folder, or one whose type is the enum's default value, triggers a full
			// reset. A custom named folder gets the custom reset. Any other folder type leaves the
			// view unchanged.
			if ((!Model.SelectedFolder.HasValue) || (Model.SelectedFolder.Value.FolderType.Value == default(Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract)))
				ResetManagement(true);
			else if ((Model.SelectedFolder.HasValue) && (Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.CustomNamedFolder))
				ResetCustomFolderManagement();
			return new EmptyResult();
		}
		protected virtual ActionResult DeleteFolderInternal()
		{
			// If either the name or the code is missing, nothing is deleted, no message is added,
			// and only an EmptyResult is returned.
			if (!string.IsNullOrEmpty(this.DeleteFolderFolderCode) && !string.IsNullOrEmpty(this.DeleteFolderFolderName))
			{
				// Both name and code must match, ignoring case under the current culture.
				// SingleOrDefault throws InvalidOperationException if more than one folder
				// matches.
				Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode delFolder = Model.ExtraFolders.Value.SingleOrDefault(delegate (Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode folder)
				{
					return folder.Value.Name.Value.Equals(this.DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) && folder.Value.FolderCode.Value.Equals(this.DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase);
				});
				if (delFolder != null && delFolder.HasValue)
				{
					// The match becomes the selected folder, so Remove and Delete act on it.
					// Afterwards it is cleared so that later steps do not see the deleted folder.
					Model.SelectedFolder.Value = delFolder.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder","Folder {0} deleted."), DeleteFolderFolderName));					
                    // The enum's ToString gives "LastModified", the same string the folder-name
                    // mappings above recognise.
                    this.FolderFolderName = HelpManagerManagementPerspectiveEnum.LastModified.ToString();
					ResetManagement(true);
					// Only the folder link box is re-rendered. The finally block disposes the
					// writer even if Render throws.
					HtmlTextWriter tw = CreateHtmlTextWriter();
					try	
					{
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(tw);
					}
					finally
					{
						if (tw != null)
						    tw.Dispose();
					}
					
				}
				else
					AddMessageToPanel(MessageType.Error, string.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder","Folder {0} not deleted!"), DeleteFolderFolderName));
			}
			return new EmptyResult();
		}
	}
}
