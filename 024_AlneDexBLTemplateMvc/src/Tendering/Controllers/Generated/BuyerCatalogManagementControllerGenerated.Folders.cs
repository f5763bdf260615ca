/*
 * Folder handling for the buyer catalog management screen: saving the current search as a folder,
 * listing the extra folders in two folder widgets, mapping folder names to perspectives and
 * default sort orders, and reacting when a folder is chosen. SaveSearchAjaxInternal fills in the
 * folder from the popup model and the current URL, persists it, appends it to Model.ExtraFolders
 * and writes the widgets straight to the response. AddExtraFolders feeds Model.ExtraFolders into
 * both widgets, so the widget initializers must run before it. The name-to-perspective and
 * name-to-sort switches use the same four folder names.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Mvc.Models.CommonModels;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.ModelsContract;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Configs;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FormObjects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.PresentationBase.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ExportFields;
using Fenlalio.CommonLibrary.Services.Contracts.Criterion;
using Fenlalio.CommonLibrary.Utils.JSON;
using Fenlalio.CommonLibrary.Utils.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Filters;
using AlneDex.BusinessItemLibrary.Services.Contracts.ProductCategories;
using AlneDex.BusinessItemLibrary.Services.Contracts.Units;
using AlneDex.CommonBusiness.Services.Contracts.ExternalIds;
using AlneDex.CommonBusiness.Services.Contracts.Companies;
using AlneDex.CommonBusiness.Services.Contracts.Emails;
using AlneDex.CommonBusiness.Services.Contracts.Files;
using AlneDex.Services.Community.Contracts.Procurement;
using AlneDex.Services.Community.Contracts.Communities;
using AlneDex.Services.Community.Contracts.Projects;
using AlneDex.Services.Community.Contracts.Checklists;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Extensions;
using AlneDex.Services.Marketplace.Contracts.Tendering.Products;
using Fenlalio.CommonLibrary.Common.UserSearch;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{

		#region Folders

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			var model = GetModelInstance<FolderEditModel>(SaveSearchAjaxPopupModelKey);
			var newFolder = model.NewFolder.Value;
			// The owner code comes from the owner type: companyUser takes the current user code
			// and company takes the current company code. Any other owner type keeps the OwnerCode
			// that was posted.
			switch (newFolder.Owner.Value.OwnerType.Value.Value)
			{
				case OwnerTypeDataContract.companyUser:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;					
					break;
				case OwnerTypeDataContract.company:
					newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;					
					break;
			}
			// A fresh GUID is used as the folder code, so saving twice with the same name gives
			// two separate folders.
			newFolder.FolderCode.Value = Guid.NewGuid().ToString();
			newFolder.ScreenCode.Value = ScreenCode;
			newFolder.FolderType.Value = FolderTypeDataContract.searchUrl;
			// When no label was entered, the folder name is used as its label.
			newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;
			// The saved arguments come from CurrentContextUrl. When that yields null, Arguments is
			// left unset and the folder stores no arguments.
			var arguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
			if (arguments != null)
			{
				newFolder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
				// Each URL argument becomes one name/value child node, read as a
				// StringValueWrapper.
				foreach (MVCViewArgument urlArgument in arguments)
				{
					var argument = new FolderArgumentModel();
					argument.Name.Value = urlArgument.Name;
					argument.Value.Value = ((StringValueWrapper)urlArgument.Value).Value;
					var argumentsItem = new FolderArgumentModelValueNode(argument);
					newFolder.Arguments.Value.AddChildNode(argumentsItem);
				}
			}
			newFolder.Persist();
			
			// The message is formatted with the folder name, not the label.
			AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
    
			// The widgets are rebuilt before the extra folders are added to them. AddExtraFolders
			// then re-adds every extra folder, including the one just saved.
			InitializeFolderWidgets();
			// ExtraFolders is created on first use, so the first saved folder starts a new list.
			if (!Model.ExtraFolders.HasValue) {
				Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
			}
			Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(newFolder));
			AddExtraFolders();

			// Both widgets are written directly to the response output, and an EmptyResult is
			// returned. The Ajax caller therefore receives the HTML of both widgets rather than a
			// view.
			using (HtmlTextWriter test = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(test);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(test);
			}
			return new EmptyResult();
		}
		
		
		private void AddExtraFolders()
		{
			if (Model.ExtraFolders.HasValue)
			{
				bool canRemove = true;
				// canRemove is worked out again for each folder. Company-user folders are
				// removable. Company folders are removable only if the current user created them.
				// For example, a company folder created by another user is listed without a remove
				// option.
				foreach (FolderModelValueNode folder in Model.ExtraFolders.Value)
				{
					// Arguments are converted to a CUD list only when the folder has them;
					// otherwise the perspective widget gets null.
					var arguments = folder.Value.Arguments.HasValue ? CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
					if (folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.companyUser || 
						(folder.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.company && 
							  folder.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode))
					{
						canRemove = true;
					}
					else
					{
						canRemove = false;
					}
					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, canRemove);
				}
			}
		}
		
		/// <summary>
		/// Maps the current perspective to the matching action name. Any perspective outside the
		/// four listed returns null.
		/// </summary>
		protected virtual string GetCurrentActionName()
		{
			switch (Model.CurrentPerspective)
			{
				case BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs: 
					return "LastModifiedBuyerCatalogs";
				case BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs: 
					return "AllBuyerCatalogs";
				case BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs: 
					return "ActiveBuyerCatalogs";
				case BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs: 
					return "InactiveBuyerCatalogs";
				default:
					return null;
			}
		}

		/// <summary>
		/// This is the reverse of GetCurrentActionName. An unknown or null folder name falls back
		/// to LastModifiedBuyerCatalogs.
		/// </summary>
		private BuyerCatalogManagementPerspectiveEnum GetCurrentPerspective(string folderName)
		{
			switch (folderName)
			{
				case "LastModifiedBuyerCatalogs": 
					return BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs;
				case "AllBuyerCatalogs": 
					return BuyerCatalogManagementPerspectiveEnum.AllBuyerCatalogs;
				case "ActiveBuyerCatalogs": 
					return BuyerCatalogManagementPerspectiveEnum.ActiveBuyerCatalogs;
				case "InactiveBuyerCatalogs": 
					return BuyerCatalogManagementPerspectiveEnum.InactiveBuyerCatalogs;
			}
			return BuyerCatalogManagementPerspectiveEnum.LastModifiedBuyerCatalogs;
		}

		/// <summary>
		/// Gives the default sort for a folder. For example, "ActiveBuyerCatalogs" and
		/// "InactiveBuyerCatalogs" both sort by PUBLICATION_DATE_DESC. Unknown names get FEATURED,
		/// which matches the fallback perspective above.
		/// </summary>
		private BuyerCatalogIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case "LastModifiedBuyerCatalogs": 
					return BuyerCatalogIndexedSearchOrderParamDataContract.FEATURED; 
				case "AllBuyerCatalogs": 
					return BuyerCatalogIndexedSearchOrderParamDataContract.NAME; 
				case "ActiveBuyerCatalogs": 
					return BuyerCatalogIndexedSearchOrderParamDataContract.PUBLICATION_DATE_DESC; 
				case "InactiveBuyerCatalogs": 
					return BuyerCatalogIndexedSearchOrderParamDataContract.PUBLICATION_DATE_DESC; 
			}
			return BuyerCatalogIndexedSearchOrderParamDataContract.FEATURED; 
		}

        private void InitializeFolderWidgets()
        {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }
        
        /// <summary>
        /// Rebuilds both widgets and re-adds the extra folders, but renders only the perspective
        /// folders widget to the response.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
            // The selected folder is the one passed in. LastModifiedBuyerCatalogs is the default
            // selection, in line with GetCurrentPerspective's fallback.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedBuyerCatalogs";
            // The selected arguments come from the request URL, whereas SaveSearchAjaxInternal
            // reads CurrentContextUrl.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
    
            using (HtmlTextWriter test = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(test);
			}
        }

		protected virtual ActionResult FolderInternal()
		{
			// The folder is looked up by both FolderFolderName and FolderFolderCode. Its advanced
			// search parameters are applied before the reset below.
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			// Any folder that is not an advanced search, or no folder at all, resets the
			// management view to its standard state.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value != FolderTypeDataContract.advancedSearch)
			{
			    ResetManagement(true);
			}
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.advancedSearch)
			{
			    // An advanced-search folder keeps its search and gets the custom-folder reset
			    // instead of the standard one.
			    ResetCustomFolderManagement();
			}

			// Nothing is rendered here; any output comes from the reset methods called above.
			return new EmptyResult();
		}
	
		#endregion Folders
	}
}
