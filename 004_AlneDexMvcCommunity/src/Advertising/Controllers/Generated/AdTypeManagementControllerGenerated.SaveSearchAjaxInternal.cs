/*
 * Saves the current ad type search as a folder and keeps the two folder widgets in step with the
 * model. SaveSearchAjaxInternal fills in the folder taken from the popup model and persists it. It
 * then rebuilds both widgets, adds the folder to Model.ExtraFolders and writes the widget HTML
 * straight to the response. AddExtraFolders copies every extra folder into both widgets, so the
 * widgets are initialized before each of its calls. Helper switches map between perspective
 * values, folder names and default sort orders, and FolderInternal resets the view according to
 * the selected folder's type.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.Mvc;
using System.Collections.Generic;
using ActionResult = System.Web.Mvc.ActionResult;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary;
using AlneDex.ReferenceData.Services;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Containers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using AlneDex.Mvc.Community.Advertising.Models;
using VortalTranslator = Fenlalio.Translator;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using VortalCommonLibraryMvcBaseCommonHelpers = Fenlalio.CommonLibrary.MvcBase.Common.Helpers;
using VortalCommonLibraryMvcBaseCommonModels = Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.Advertising.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Services.Community.Contracts.Advertising;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    //
    // Controller for AdTypeManagement
    //

    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel> {

        #region Method SaveSearch

        /// <summary>
        /// Returns EmptyResult, so the body of the AJAX response is only the widget HTML written to
        /// the response output below.
        /// </summary>
        protected virtual ActionResult SaveSearchAjaxInternal() {
            VortalCommonLibraryMvcBaseCommonModels.FolderEditModel saveSearchAjaxPopupModel = GetModelInstance<VortalCommonLibraryMvcBaseCommonModels.FolderEditModel>(SaveSearchAjaxPopupModelKey);
            VortalCommonLibraryMvcBaseCommonModels.FolderModel newFolder = saveSearchAjaxPopupModel.NewFolder.Value;

	        // Only User and Company owners get an owner code here; for any other owner type, the
	        // code stays as the popup supplied it.
	        switch (newFolder.Owner.Value.OwnerType.Value.Value) {
		        case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
			        newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
		        break;
		        case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
			        newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
		        break;
	        }

            // A fresh GUID string is used on every call, so saving the same name twice creates two
            // distinct folders.
            newFolder.FolderCode.Value = Guid.NewGuid().ToString();
            newFolder.ScreenCode.Value = ScreenCode;
            newFolder.FolderType.Value = FolderTypeDataContract.Search;
            // Label falls back to Name when unset; a folder named "Expired ads" with no label gets
            // the label "Expired ads".
            newFolder.Label.Value = newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value;

	        // Arguments come from the current context URL, not the request URL; AddExtraFolders
	        // later passes them to the perspective widget. When no arguments are returned, the
	        // folder's Arguments is left as it was.
	        List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(CurrentContextUrl.Value);
	        if (urlArguments != null) {
	            // Starts a new node tree, replacing any arguments the popup model held.
	            newFolder.Arguments.Value = new NodeBase<VortalCommonLibraryMvcBaseCommonModels.FolderArgumentModelValueNode>();
	            foreach (MVCViewArgument urlArgument in urlArguments) {
	                var newArgument = new VortalCommonLibraryMvcBaseCommonModels.FolderArgumentModel();
	                newArgument.Name.Value = urlArgument.Name;
	                // Each argument value is cast to StringValueWrapper through object, so a value
	                // of any other type throws InvalidCastException and the folder is not
	                // persisted.
	                newArgument.Value.Value = ((StringValueWrapper)(object)urlArgument.Value).Value;
	                var newNode = new VortalCommonLibraryMvcBaseCommonModels.FolderArgumentModelValueNode(newArgument);
	                newFolder.Arguments.Value.AddChildNode(newNode);
	            }
	        }

			// Persisting comes before the message and the widget rebuild, so if it throws, no
			// success message is added and nothing is rendered.
			newFolder.Persist();

            AddMessageToPanel(MessageType.OK, string.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));

			// The widgets are reset before the extra folders are re-added, so AddExtraFolders does
			// not add folders that are already listed.
			InitializeFolderWidgets();

			// ExtraFolders is created on the first save of the session's model.
			if (!Model.ExtraFolders.HasValue)  {
				Model.ExtraFolders.Value = new NodeBase<VortalCommonLibraryMvcBaseCommonModels.FolderModelValueNode>();
			}
			Model.ExtraFolders.Value.AddChildNode(new VortalCommonLibraryMvcBaseCommonModels.FolderModelValueNode(newFolder));
			AddExtraFolders();


			// Both widgets are rendered straight into the response writer, the perspective tabs
			// first and then the folder box.
			using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
			}


            return new EmptyResult();
        }

		/// <summary>
		/// Adds each folder in Model.ExtraFolders to the perspective tabs, with its arguments, and
		/// to the folder box, with an ownership flag; does nothing when ExtraFolders has no value.
		/// </summary>
		private void AddExtraFolders() {
			if (Model.ExtraFolders.HasValue) {
				// The flag is reassigned for each folder below, so this initial value is never
				// used.
				bool currentUserIsOwner = true;
	            foreach (var folder in Model.ExtraFolders.Value) {
	                // Folders without arguments pass null to AddFolder.
	                var arguments = folder.Value.Arguments.HasValue ? VortalCommonLibraryMvcBaseCommonModels.CommonModelsAdapter.TransformToCUDList(folder.Value.Arguments) : null;
		            // User-owned folders count as owned. Company folders count only when their
		            // creator is the current user, and any other owner type gives false; for
		            // example, a company folder created by a colleague is added as a link with
		            // false.
		            if (folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User) {
			            currentUserIsOwner = true;
					}
		            else {
			            currentUserIsOwner = folder.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company && 
						                     folder.Value.Owner.Value.CreatedByUserCode.Value ==
						                     this.CurrentUserContext.UserCode;
	                }
		            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folder.Value.Name.Value, folder.Value.FolderCode.Value, arguments);
		            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folder.Value.Name.Value, folder.Value.FolderCode.Value, currentUserIsOwner);
				}
			}
		}

        #endregion

        #region Method GetCurrentActionName
        
        /// <summary>
        /// Inverse of GetCurrentPerspective for the four known perspectives; any other value
        /// returns null.
        /// </summary>
        protected virtual string GetCurrentActionName() {
            switch (Model.CurrentPerspective) {
                case AdTypeManagementPerspectiveEnum.LastModified:
                    return "LastModified";
                case AdTypeManagementPerspectiveEnum.All:
                    return "All";
                case AdTypeManagementPerspectiveEnum.Active:
                    return "Active";
                case AdTypeManagementPerspectiveEnum.Inactive:
                    return "Inactive";
                default:
                    return null;
            }
        }

        #endregion

        #region Method GetCurrentPerspective
        
        /// <summary>
        /// Unknown names, and null, fall to the default branch and give LastModified.
        /// </summary>
        private AdTypeManagementPerspectiveEnum GetCurrentPerspective(string folderName) {
	        switch (folderName) {
		        case "LastModified":
			        return AdTypeManagementPerspectiveEnum.LastModified;
		        case "All":
			        return AdTypeManagementPerspectiveEnum.All;
		        case "Active":
			        return AdTypeManagementPerspectiveEnum.Active;
		        case "Inactive":
			        return AdTypeManagementPerspectiveEnum.Inactive;
		        default:
			        return AdTypeManagementPerspectiveEnum.LastModified;
	        }
        }

        #endregion

        #region Method GetDefaultSearchOrderByFolder
        
        /// <summary>
        /// Only "All" sorts by ViewCode; every other name, known or not, sorts by ModifiedOnView.
        /// </summary>
        private AdTypeSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName) {
	        switch (folderName) {
		        case "LastModified":
			        return AdTypeSearchOrderParamDataContract.ModifiedOnView;
		        case "All":
			        return AdTypeSearchOrderParamDataContract.ViewCode;
		        case "Active":
			        return AdTypeSearchOrderParamDataContract.ModifiedOnView;
		        case "Inactive":
			        return AdTypeSearchOrderParamDataContract.ModifiedOnView;
		        default:
			        return AdTypeSearchOrderParamDataContract.ModifiedOnView;
	        }
        }
        
        #endregion

       
        #region Method InitializeFolderWidgets
        /// <summary>
        /// Resets both folder widgets; callers add extra folders afterwards.
        /// </summary>
        private void InitializeFolderWidgets() {
	        InitializeMainTableRowTopCell1PerpectiveFoldersElement();
	        InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();		
		}
        #endregion

        #region Method RefreshFolderWidget
        /// <summary>
        /// Unlike the save path, only the perspective widget is rendered here, with the given
        /// folder marked as selected.
        /// </summary>
        private void RefreshFolderWidget(string folderName) {
	        InitializeMainTableRowTopCell1PerpectiveFoldersElement();
	        InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
	        AddExtraFolders();
	        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
	        // Matches the fallback perspective used by GetCurrentPerspective.
	        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
	        // Selected arguments are read from the request URL, so the highlighted tab reflects
	        // the current query.
	        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
	        using (HtmlTextWriter htmlWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output)) {
		        _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
	        }
        }
        #endregion

        #region Folder Method

        /// <summary>
        /// The advanced search parameters are set before the type check, so they are set for every
        /// folder type.
        /// </summary>
        protected virtual ActionResult FolderInternal() {
            Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
            SetSelectedFolderAdvancedSearchParameters();
			// A missing folder is treated like a search folder and triggers ResetManagement(true);
			// a Custom folder triggers ResetCustomFolderManagement; any other type resets nothing.
			if (!Model.SelectedFolder.HasValue || Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Search) {
				ResetManagement(true);
			}
			else if (Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Custom) {
				ResetCustomFolderManagement();
			}
	        return new EmptyResult();
        }
        
        #endregion

    }
}
