/*
 * Serves several actions of the help manager management screen: deleting a folder, quick and
 * advanced search, toggling the advanced panel, switching paging style, resetting the search and
 * saving a search as a folder. DeleteFolder stores its arguments in fields, then either restores
 * the stored model or builds a new one. It then checks credits and the before-action meta action,
 * and only then hands off to DeleteFolderInternal. The search internals reset the paging nodes on
 * the model, run the search and write partial HTML themselves, so they return EmptyResult.
 * SaveSearchAjaxInternal builds a folder from the popup model and the current URL, persists it,
 * adds it to ExtraFolders and renders the folder widgets straight into the response.
 */
using AlneDex.Mvc.Community.Help.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Models.Common;
using Fenlalio.CommonLibrary.Common;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Help.Models.Generated;
using AlneDex.Mvc.Community.Help.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{   
    public abstract partial class HelpManagerManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementModel>
    {
        /// <summary>
        /// Reachable by GET and POST. The arguments are copied into fields first, so that
        /// ProcessDeleteFolderBoundArguments, InitializeModel and DeleteFolderInternal all read the
        /// same values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DeleteFolder(Nullable<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum> perspective, string folderName, string folderCode)
        {
            this._currentPerspective = perspective;
            this._deleteFolderFolderName = folderName;
            this._deleteFolderFolderCode = folderCode;
            // With model storage the model already exists, so the bound-argument hook runs at once
            // and the context URL is refreshed to carry the new arguments.
            if (ModelStorageEnabled)
            {
                ProcessDeleteFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage and with no model yet, a fresh model is built. The bound-argument
            // hook is passed to InitializeModel as a callback instead of being called here.
            if ((((ModelStorageEnabled == false) 
                        && (Model == null))))
            {
                if ((this._currentPerspective.HasValue == false))
                {
                    this._currentPerspective = perspective;
                }
                InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
                // The page name comes from the screen label sentence for this screen code, with
                // "Help Manager Management" as the fallback text.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Help Manager Management"));
            }
            // Stays EmptyResult when a check fails on an AJAX request, so such requests get no
            // view back.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key "HelpManagerManagement.DeleteFolder". The credit entry
            // written on success uses the same key prefixed with the screen code.
            if (HasCreditsToPerformAction("HelpManagerManagement.DeleteFolder"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
                {
                    result = DeleteFolderInternal();
                    // The after-action meta action runs whether or not the internal action
                    // succeeded. Credits are charged only when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("DeleteFolder");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".HelpManagerManagement.DeleteFolder"), "HelpManagerManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteFolder");
                    // A non-AJAX request gets the full view rendered again, so the failure message
                    // just added to the panel is shown.
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the insufficient-credits message. The non-AJAX branch below re-renders the
                // full view in the same way as the before-action failure branch.
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The parameterless overload calls the main one with the Default perspective and null
        /// folder name and code.
        /// </summary>
        public System.Web.Mvc.ActionResult DeleteFolder()
        {
            return DeleteFolder(HelpManagerManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Empty hook. Overrides read the _deleteFolder fields to bind arguments, and it is called
        /// from both the storage and the non-storage paths.
        /// </summary>
        protected virtual void ProcessDeleteFolderBoundArguments()
        {
        }

        /// <summary>
        /// Builds the model and view elements and clears the title fields before rendering the full
        /// view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            this.InitModel();
            this.InitializeElements();
            CleanUpTitleFields();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Quick search hides the advanced parameters and resets paging to page 0, rows 1 to N. N
        /// is parsed from the DefaultGridPageSize app setting; for example, a setting of 20 gives
        /// rows 1 to 20. int.Parse throws if the setting is absent or not numeric.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
        {
            ((ValueNodeBase<Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value = false;
            ((ValueNodeBase<Nullable<int>, INode>)(this.Model.PageNumber)).Value = 0;
            ((ValueNodeBase<Nullable<int>, INode>)(this.Model.StartIndex)).Value = 1;
            ((ValueNodeBase<Nullable<int>, INode>)(this.Model.EndIndex)).Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When the search model fails validation, a warning naming the minimum character count
            // is added and the search is skipped. The paging values set above are kept.
            if ((!ValidateSearchModel()))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            // Order matters here: the search runs first, then the fields partial is prepared and
            // the grid is refreshed at page 0, and only then are the titles and widget updated and
            // written.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced title is blanked. The quick title gets the searched words appended in
            // quotes followed by " (", e.g. "... 'install' (".
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + ((ValueNodeBase<HelpManagerSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value.AllWords2Search + "' (");
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Same flow as the quick search, except that the advanced parameters are shown and the
        /// quick search title is blanked instead.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            ((ValueNodeBase<Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value = true;
            ((ValueNodeBase<Nullable<int>, INode>)(this.Model.PageNumber)).Value = 0;
            ((ValueNodeBase<Nullable<int>, INode>)(this.Model.StartIndex)).Value = 1;
            ((ValueNodeBase<Nullable<int>, INode>)(this.Model.EndIndex)).Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if ((!ValidateSearchModel()))
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new System.Web.Mvc.EmptyResult();
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Inverts DisplayAdvancedParams: true becomes false and false becomes true, while null
        /// stays null. Only the search widget is rebuilt and written to the response.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            ((ValueNodeBase<Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value = (((ValueNodeBase<Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value == null ? new Nullable<bool>() : new Nullable<bool>((((ValueNodeBase<Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value.GetValueOrDefault() == false)));
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = ((ValueNodeBase<Nullable<bool>, INode>)(this.Model.DisplayAdvancedParams)).Value.Value;
            WriteSearchWidget();
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Flips CurrentPagingStyle between 0 and 1. A value of 0 becomes 1; 1, null or any other
        /// value becomes 0. The page number is reset to 0 first, so the grid is refreshed from page
        /// 0.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            ((ValueNodeBase<Nullable<int>, INode>)(this.Model.PageNumber)).Value = 0;
            if ((((ValueNodeBase<Nullable<int>, INode>)(this.Model.CurrentPagingStyle)).Value.GetValueOrDefault() == 0 
                        && ((ValueNodeBase<Nullable<int>, INode>)(this.Model.CurrentPagingStyle)).Value.HasValue))
            {
                ((ValueNodeBase<Nullable<int>, INode>)(this.Model.CurrentPagingStyle)).Value = 1;
            }
            else
            {
                ((ValueNodeBase<Nullable<int>, INode>)(this.Model.CurrentPagingStyle)).Value = 0;
            }
            RefreshMatchingResultsGrid(((ValueNodeBase<Nullable<int>, INode>)(this.Model.PageNumber)).Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Search criteria are replaced with a new empty instance when they are null or when model
        /// storage is on. Otherwise the existing criteria object is kept before ResetManagement
        /// runs.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            if (((((ValueNodeBase<HelpManagerSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value == null) 
                        || ModelStorageEnabled))
            {
                ((ValueNodeBase<HelpManagerSearchQueryParametersModel, INode>)(this.Model.SearchCriteria)).Value = new AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryParametersModel();
            }
            ResetManagement(false);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Takes the NewFolder entered in the save-search popup, whose model is found by
        /// SaveSearchAjaxPopupModelKey. Before persisting it, the method fills in the owner code, a
        /// new GUID folder code, the screen code and the Folder type, and uses the Name as the
        /// Label when no label is set.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel model = this.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folderListEntry = ((ValueNodeBase<FolderModel, INode>)(((FolderEditModelGenerated)(model)).NewFolder)).Value;
            // A User owner gets the current user code and a Company owner gets the current company
            // code. Any other owner type leaves the owner code as it was.
            switch (((ValueNodeBase<Nullable<OwnerTypeDataContract>, INode>)(((FolderOwnerModelGenerated)(((ValueNodeBase<FolderOwnerModel, INode>)(((FolderModelGenerated)(folderListEntry)).Owner)).Value)).OwnerType)).Value.Value)
            {
                case OwnerTypeDataContract.User:
                    ((ValueNodeBase<string, INode>)(((FolderOwnerModelGenerated)(((ValueNodeBase<FolderOwnerModel, INode>)(((FolderModelGenerated)(folderListEntry)).Owner)).Value)).OwnerCode)).Value = this.CurrentUserContext.UserCode;
                    break;
                case OwnerTypeDataContract.Company:
                    ((ValueNodeBase<string, INode>)(((FolderOwnerModelGenerated)(((ValueNodeBase<FolderOwnerModel, INode>)(((FolderModelGenerated)(folderListEntry)).Owner)).Value)).OwnerCode)).Value = this.CurrentUserContext.CurrentCompanyCode;
                    break;
            }
            ((ValueNodeBase<string, INode>)(((FolderModelGenerated)(folderListEntry)).FolderCode)).Value = Guid.NewGuid().ToString();
            ((ValueNodeBase<string, INode>)(((FolderModelGenerated)(folderListEntry)).ScreenCode)).Value = this.ScreenCode;
            ((ValueNodeBase<Nullable<FolderTypeDataContract>, INode>)(((FolderModelGenerated)(folderListEntry)).FolderType)).Value = FolderTypeDataContract.Folder;
            ((ValueNodeBase<string, INode>)(((FolderModelGenerated)(folderListEntry)).Label)).Value = (((ValueNodeBase<string, INode>)(((FolderModelGenerated)(folderListEntry)).Label)).HasValue ? ((ValueNodeBase<string, INode>)(((FolderModelGenerated)(folderListEntry)).Label)).Value : ((ValueNodeBase<string, INode>)(((FolderModelGenerated)(folderListEntry)).Name)).Value);
            // Copies each argument of the current context URL into the folder's Arguments as a
            // name and value pair. If no arguments come back, Arguments is left untouched. Each
            // argument value is cast to StringValueWrapper to read its text.
            System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> urlArguments = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
            if ((urlArguments != null))
            {
                ((ValueNodeBase<NodeBase<FolderArgumentModelValueNode>, NodeBase<FolderArgumentModelValueNode>>)(((FolderModelGenerated)(folderListEntry)).Arguments)).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
                foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument urlArgument in urlArguments)
                {
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel folderArgumentModel = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                    ((ValueNodeBase<string, INode>)(((FolderArgumentModelGenerated)(folderArgumentModel)).Name)).Value = urlArgument.Name;
                    ((ValueNodeBase<string, INode>)(((FolderArgumentModelGenerated)(folderArgumentModel)).Value)).Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)((object)urlArgument.Value)).Value;
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode folderArgumentModelValueNode = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(folderArgumentModel);
                    ((ValueNodeBase<NodeBase<FolderArgumentModelValueNode>, NodeBase<FolderArgumentModelValueNode>>)(((FolderModelGenerated)(folderListEntry)).Arguments)).Value.AddChildNode(folderArgumentModelValueNode);
                }
            }
            // The folder is persisted before the success message and the widget refresh, so those
            // reflect a saved folder.
            folderListEntry.Persist();
            // The success message uses the global "Global.Messages.CreatedFolder" sentence with
            // the folder name filled into {0}.
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), ((ValueNodeBase<string, INode>)(((FolderModelGenerated)(folderListEntry)).Name)).Value));
            InitializeFolderWidgets();
            // ExtraFolders is created on first use, and the new folder is then appended as a child
            // node.
            if ((((ValueNodeBase<NodeBase<FolderModelValueNode>, NodeBase<FolderModelValueNode>>)(this.Model.ExtraFolders)).HasValue == false))
            {
                ((ValueNodeBase<NodeBase<FolderModelValueNode>, NodeBase<FolderModelValueNode>>)(this.Model.ExtraFolders)).Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
            }
            ((ValueNodeBase<NodeBase<FolderModelValueNode>, NodeBase<FolderModelValueNode>>)(this.Model.ExtraFolders)).Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(folderListEntry));
            // Adds the ExtraFolders entries to the folder widgets that InitializeFolderWidgets
            // just rebuilt, so the new folder appears in the HTML rendered below.
            AddExtraFolders();
            // The HTML goes straight to the response output: the perspective folders tab first,
            // then the folders box. EmptyResult is returned so MVC writes nothing more, and the
            // writer is disposed when the using block exits on return.
            using (System.Web.UI.HtmlTextWriter htmlWriter = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlWriter);
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlWriter);
                return new System.Web.Mvc.EmptyResult();
            }
        }
    }
}
