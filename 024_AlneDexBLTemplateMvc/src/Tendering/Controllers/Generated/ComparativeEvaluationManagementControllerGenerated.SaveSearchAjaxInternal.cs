/*
 * Saves the current search as a new folder and keeps the two folder widgets of the
 * comparative-evaluation management screen in step with the model. SaveSearchAjaxInternal builds
 * the folder from the popup model, the user context and the current URL's arguments, persists it
 * and appends it to Model.ExtraFolders. It then re-initializes both widgets, refills them through
 * AddExtraFolders and writes their HTML straight to the response. RefreshFolderWidget follows the
 * same initialize-then-add order before it selects a folder. The name-to-perspective and
 * name-to-sort mappings both fall back to the last-modified view for unknown names.
 */
#region Using Directives

using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
    {
        #region Constructors

        #endregion

        #region Folder functions

        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            var companyModel = GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);

            var folderModel = companyModel.NewFolder.Value;

            // Only the Personal and Company owner types get an owner code here; any other owner
            // type keeps whatever OwnerCode the popup sent.
            switch (folderModel.Owner.Value.OwnerType.Value)
            {
                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Personal:
                {
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
                    break;
                }

                case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
                {
                    folderModel.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
                }
            }

            // A fresh GUID string gives each saved search its own folder code, and the ScreenCode
            // and Search type tie the folder to this screen as a search folder.
            folderModel.FolderCode.Value = Guid.NewGuid().ToString();
            folderModel.ScreenCode.Value = this.ScreenCode;
            folderModel.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Search;

            // When no label was entered, the name is used as the label; for example, the name
            // "Open bids" with no label gives the label "Open bids".
            folderModel.Label.Value = folderModel.Label.HasValue ? folderModel.Label.Value : folderModel.Name.Value;

            // The arguments of the current context URL become the folder's argument tree; if the
            // helper returns null, Arguments is left unchanged.
            var urlArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(CurrentContextUrl.Value);

            if (urlArguments != null)
            {
                folderModel.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();

                foreach (var argument in urlArguments)
                {
                    var faModel = new FolderArgumentModel();
                    faModel.Name.Value = argument.Name;
                    // Each argument value is cast through object to StringValueWrapper so that its
                    // inner string can be stored; a value of any other type throws
                    // InvalidCastException.
                    faModel.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)(object)argument.Value).Value;

                    var faNode = new FolderArgumentModelValueNode(faModel);
                    folderModel.Arguments.Value.AddChildNode(faNode);
                }
            }

            // Persist runs before the success message and the widget refresh, so if it throws,
            // neither of them happens.
            folderModel.Persist();

            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folderModel.Name.Value));

            // Re-initializing first lets AddExtraFolders refill both widgets from the whole
            // ExtraFolders list, including the folder added just below.
            InitializeFolderWidgets();

            // ExtraFolders is created lazily, when the first search of the request's model is
            // saved.
            if (!base.Model.ExtraFolders.HasValue)
            {
                base.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FolderModelValueNode>();
            }

            base.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folderModel));

            AddExtraFolders();

            // Both widgets render directly into the response writer, and the EmptyResult that
            // follows adds no view output, so the AJAX caller receives only this HTML.
            using (System.Web.UI.HtmlTextWriter o = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(o);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(o);

            }

            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Adds every extra folder to the perspective widget, with its arguments converted by
        /// TransformToCUDList (null when it has none), and adds a link to the folders box. The flag
        /// passed to AddFolderLink is true for personal folders and for company folders created by
        /// the current user, and false otherwise; for example, a company folder created by another
        /// user gets false. The flag is reassigned on every pass, so its starting value never
        /// reaches AddFolderLink.
        /// </summary>
        private void AddExtraFolders()
        {
            if (base.Model.ExtraFolders.HasValue)
            {
                var firstFolder = true;

                foreach (var t in base.Model.ExtraFolders.Value)
                {
                    var faWrappers = (t.Value.Arguments.HasValue) ? Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.TransformToCUDList(t.Value.Arguments) : null;

                    if ((t.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Personal)
                        || ((t.Value.Owner.Value.OwnerType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company)
                        && (t.Value.Owner.Value.CreatedByUserCode.Value == this.CurrentUserContext.UserCode)))
                    {
                        firstFolder = true;
                    }
                    else
                    {
                        firstFolder = false;
                    }

                    this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(t.Value.Name.Value, t.Value.FolderCode.Value, faWrappers);
                    this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(t.Value.Name.Value, t.Value.FolderCode.Value, firstFolder);
                }
            }
        }

        /// <summary>
        /// Maps the current perspective to its action name; any perspective other than the two
        /// listed yields null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch (base.Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations:
                    return "LastModifiedComparativeEvaluations";
                case AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.AllComparativeEvaluations:
                    return "AllComparativeEvaluations";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reverses GetCurrentActionName for the two known names; any other name, including null,
        /// falls back to LastModifiedComparativeEvaluations.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum GetCurrentPerspective(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedComparativeEvaluations":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations;
                case "AllComparativeEvaluations":
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.AllComparativeEvaluations;
                default:
                    return AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.LastModifiedComparativeEvaluations;
            }
        }

        /// <summary>
        /// Gives each folder its default sort: the last-modified folder sorts by last-modified date
        /// descending and the all-evaluations folder by code ascending. Unknown names get
        /// last-modified descending, which matches the fallback in GetCurrentPerspective.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
        {
            switch (folderName)
            {
                case "LastModifiedComparativeEvaluations":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract.LastModifiedDateDesc;
                case "AllComparativeEvaluations":
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract.CodeAsc;
                default:
                    return AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract.LastModifiedDateDesc;
            }
        }

        #endregion

        #region Folder widget functions

        /// <summary>
        /// Resets both folder widgets; callers add the extra folders afterwards.
        /// </summary>
        private void InitializeFolderWidgets()
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
        }

        /// <summary>
        /// Rebuilds the perspective widget in the same order as saving does, then marks folderName
        /// as selected. LastModifiedComparativeEvaluations is the default selection, and the
        /// arguments come from the request URL. Only the perspective widget is rendered, not the
        /// folders box.
        /// </summary>
        private void RefreshFolderWidget(string folderName)
        {
            InitializeMainTableRowTopCell1PerpectiveFoldersElement();
            InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
            
            AddExtraFolders();
            
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModifiedComparativeEvaluations";
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(base.ControllerContext.HttpContext.Request.Url.ToString());

            using (var o = new System.Web.UI.HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
            { 
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(o); 
            }
        }

        /// <summary>
        /// Resolves the selected folder from FolderFolderName and FolderFolderCode and applies its
        /// advanced search parameters before resetting. When no folder is found, or the folder is a
        /// Search folder, ResetManagement(true) runs. A Custom folder runs
        /// ResetCustomFolderManagement, and any other folder type runs neither.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult FolderInternal()
        {
            this.Model.SelectedFolder.Value = GetSelectedFolder(this.FolderFolderName, this.FolderFolderCode);

            SetSelectedFolderAdvancedSearchParameters();

            if (!this.Model.SelectedFolder.HasValue || (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Search))
            {
                ResetManagement(true);
            }
            else if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.FolderType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Custom)
            {
                ResetCustomFolderManagement();
            }

            return new System.Web.Mvc.EmptyResult();
        }

        #endregion
    }
}
