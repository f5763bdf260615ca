/*
 * Serves the comparative analysis management screen: two folder actions plus the Internal handlers
 * behind its search, paging and saved-search commands. Folder and DeleteFolder keep their
 * arguments in fields and bind them to the model. They do this at once when model storage is
 * enabled, or through a callback to InitializeModel when no model exists yet. Each then checks
 * credits and a before-action hook, delegates to its Internal method and records a credit view on
 * success. The search handlers reset paging, run the search and write the refreshed fragments
 * directly. SaveSearchAjaxInternal turns the current context URL into a persisted dynamic folder
 * and re-renders the folder widgets.
 */
using Fenlalio.CommonLibrary.Messages;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementModel>
{
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult Folder(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string folderName, string folderCode)
    {
        // The arguments are kept in fields because ProcessFolderBoundArguments reads them later,
        // possibly from inside InitializeModel; only the document identifier is copied into the
        // model by the shown binding.
        _currentPerspective = perspective;
        _folderDocUniqueIdentifier = docUniqueIdentifier;
        _folderFolderName = folderName;
        _folderFolderCode = folderCode;
        // With model storage on, the existing model is bound right away and the context URL
        // refreshed, so a later saved search captures this request's arguments.
        if (this.ModelStorageEnabled)
        {
            this.ProcessFolderBoundArguments();
            this.UpdateCurrentContextUrl();
        }
        // Without storage, a new model is built only when none exists, and the binding method is
        // handed to InitializeModel so it runs against the freshly created model.
        if (((this.ModelStorageEnabled == false) && (this.Model == null)))
        {
            if ((_currentPerspective.HasValue == false))
            {
                _currentPerspective = perspective;
            }
            this.InitializeModel(false, ProcessFolderBoundArguments, null, null);
            this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Analysis Management"));
        }
        // Stays an EmptyResult when a check fails on an Ajax request; only the panel message is
        // produced in that case.
        System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
        if (base.HasCreditsToPerformAction("ComparativeAnalysisManagement.Folder"))
        {
            if (this.ExecuteBeforeActionMetaAction("Folder"))
            {
                result = this.FolderInternal();
                // The after-action hook runs whatever FolderInternal returned, but the credit view
                // below is recorded only when the action reports success.
                this.ExecuteAfterActionMetaAction("Folder");
                if (this.IsActionSuccesful())
                {
                    // The credit key is the screen code plus the action path, e.g. screen code
                    // "S1" gives "S1.ComparativeAnalysisManagement.Folder".
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + (".ComparativeAnalysisManagement.Folder")), "ComparativeAnalysisManagement", "BusinessLine");
                }
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("Folder");
                if ((this.Request.IsAjaxRequest() == false))
                {
                    // Non-Ajax requests that fail the hook get the full view re-rendered, with
                    // elements initialised so the failure message has a page to show on.
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            this.AddCreditsInsufficientMessage();
            if ((this.Request.IsAjaxRequest() == false))
            {
                this.InitializeElements();
                result = this.View(this.ViewName, this.Model);
            }
        }
        return result;
    }

    /// <summary>
    /// Parameterless overload: uses the Default perspective and null arguments, so the binding
    /// writes null into DocUniqueIdentifier.
    /// </summary>
    public System.Web.Mvc.ActionResult Folder()
    {
        return Folder(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum.Default, null, null, null);
    }

    /// <summary>
    /// Virtual so a subclass can bind further arguments; it must tolerate being called both on an
    /// existing model and during InitializeModel.
    /// </summary>
    protected virtual void ProcessFolderBoundArguments()
    {
        this.Model.DocUniqueIdentifier.Value = this._folderDocUniqueIdentifier;
    }

    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult DeleteFolder(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string folderName, string folderCode)
    {
        // Same flow as Folder, but with its own argument fields and credit key, so the two actions
        // do not overwrite each other's stored arguments.
        _currentPerspective = perspective;
        _deleteFolderDocUniqueIdentifier = docUniqueIdentifier;
        _deleteFolderFolderName = folderName;
        _deleteFolderFolderCode = folderCode;
        if (this.ModelStorageEnabled)
        {
            this.ProcessDeleteFolderBoundArguments();
            this.UpdateCurrentContextUrl();
        }
        if (((this.ModelStorageEnabled == false) && (this.Model == null)))
        {
            if ((_currentPerspective.HasValue == false))
            {
                _currentPerspective = perspective;
            }
            // As in Folder, the binding is deferred to InitializeModel when no stored model
            // exists.
            this.InitializeModel(false, ProcessDeleteFolderBoundArguments, null, null);
            this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Analysis Management"));
        }
        System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
        if (base.HasCreditsToPerformAction("ComparativeAnalysisManagement.DeleteFolder"))
        {
            if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
            {
                result = this.DeleteFolderInternal();
                this.ExecuteAfterActionMetaAction("DeleteFolder");
                if (this.IsActionSuccesful())
                {
                    // Credit key example: screen code "S1" gives
                    // "S1.ComparativeAnalysisManagement.DeleteFolder".
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + (".ComparativeAnalysisManagement.DeleteFolder")), "ComparativeAnalysisManagement", "BusinessLine");
                }
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            this.AddCreditsInsufficientMessage();
            if ((this.Request.IsAjaxRequest() == false))
            {
                this.InitializeElements();
                result = this.View(this.ViewName, this.Model);
            }
        }
        return result;
    }

    public System.Web.Mvc.ActionResult DeleteFolder()
    {
        // Default perspective with null arguments; DocUniqueIdentifier is bound to null.
        return DeleteFolder(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisManagementPerspectiveEnum.Default, null, null, null);
    }

    protected virtual void ProcessDeleteFolderBoundArguments()
    {
        this.Model.DocUniqueIdentifier.Value = this._deleteFolderDocUniqueIdentifier;
    }

    protected virtual System.Web.Mvc.ActionResult IndexInternal()
    {
        // The model is prepared before elements are initialised, and title fields are cleaned only
        // after the elements exist.
        this.InitModel();
        this.InitializeElements();
        this.CleanUpTitleFields();
        return this.View(this.ViewName, this.Model);
    }

    protected virtual System.Web.Mvc.ActionResult QuickSearchAjaxInternal()
    {
        // Quick search hides advanced parameters and returns to the first page. PageNumber is
        // zero-based while StartIndex is one-based, e.g. a DefaultGridPageSize of 20 gives rows 1
        // to 20.
        this.Model.DisplayAdvancedParams.Value = false;
        this.Model.PageNumber.Value = 0;
        this.Model.StartIndex.Value = 1;
        // int.Parse throws if the DefaultGridPageSize setting is missing or not a number.
        this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        // On failed validation the error text is formatted with the configured minimum character
        // count, and nothing is searched or rendered.
        if ((this.ValidateSearchModel() == false))
        {
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
            return new System.Web.Mvc.EmptyResult();
        }
        this.PerformSearch(false);
        this.InitializeFieldsPartial();
        // The grid is refreshed at page 0 to match the reset PageNumber.
        this.RefreshMatchingResultsGrid(0);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        // Clears the advanced title and appends the searched words to the quick title, e.g.
        // "Results" and "pump" become "Results 'pump' (".
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + (" \'" + (this.Model.SearchCriteria.Value.AllWords2Search + "\' ("))));
        this.UpdateSearchWidget();
        this.WriteFieldsPartial();
        return new System.Web.Mvc.EmptyResult();
    }

    protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
    {
        // Mirrors the quick search but shows the advanced parameters and clears only the
        // quick-search title, leaving the advanced title as initialised.
        this.Model.DisplayAdvancedParams.Value = true;
        this.Model.PageNumber.Value = 0;
        this.Model.StartIndex.Value = 1;
        this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        if ((this.ValidateSearchModel() == false))
        {
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
            return new System.Web.Mvc.EmptyResult();
        }
        this.PerformSearch(false);
        this.InitializeFieldsPartial();
        this.RefreshMatchingResultsGrid(0);
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        this.UpdateSearchWidget();
        this.WriteFieldsPartial();
        return new System.Web.Mvc.EmptyResult();
    }

    protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
    {
        // Flips the nullable flag: true becomes false, false becomes true, and null stays null.
        Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplayAdvancedParamsValueNode_tmColLocal = this.Model.DisplayAdvancedParams;
        Nullable<bool> BooleanValueNodeValue_tmColLocal = this.Model.DisplayAdvancedParams.Value;
        Nullable<bool> result_tmColLocal;
        if ((BooleanValueNodeValue_tmColLocal.HasValue == false))
        {
            
            Nullable<bool> NullableResult_tmColLocal;
            NullableResult_tmColLocal = new Nullable<bool>();
            result_tmColLocal = NullableResult_tmColLocal;
        }
        else
        {
            result_tmColLocal = new Nullable<bool>((BooleanValueNodeValue_tmColLocal.GetValueOrDefault() == false));
        }
        DisplayAdvancedParamsValueNode_tmColLocal.Value = result_tmColLocal;
        // The widget is re-initialised before its flag is set; otherwise the initialisation would
        // overwrite ShowAdvancedSearch.
        this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
        // Value.Value throws when the flag is null, so this handler requires DisplayAdvancedParams
        // to hold a value.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
        this.WriteSearchWidget();
        return new System.Web.Mvc.EmptyResult();
    }

    protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
    {
        // Switching style always returns to page 0 so the grid is not left on a page the new style
        // may not have.
        this.Model.PageNumber.Value = 0;
        Nullable<int> val = this.Model.CurrentPagingStyle.Value;
        // Only a stored value of exactly 0 becomes 1; 1, any other number and null all become 0.
        if (((val.GetValueOrDefault() == 0) 
                    && val.HasValue))
        {
            this.Model.CurrentPagingStyle.Value = 1;
        }
        else
        {
            this.Model.CurrentPagingStyle.Value = 0;
        }
        this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
        return new System.Web.Mvc.EmptyResult();
    }

    protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
    {
        // Fresh criteria are created when none exist or when model storage is on. Otherwise the
        // existing criteria object is kept and left to ResetManagement.
        if (((this.Model.SearchCriteria.Value == null) 
                    || this.ModelStorageEnabled))
        {
            this.Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisIndexedSearchQueryParametersModel();
        }
        this.ResetManagement(false);
        return new System.Web.Mvc.EmptyResult();
    }

    protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
    {
        // The folder being saved comes from the popup model stored under
        // SaveSearchAjaxPopupModelKey.
        Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel myModel = this.GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
        Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel newFolder = myModel.NewFolder.Value;
        Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract> ownerType = newFolder.Owner.Value.OwnerType.Value;
        // ownerType.Value throws if no owner type was chosen; owner types other than User and
        // Company leave OwnerCode unchanged.
        switch (ownerType.Value)
        {
            case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.User:
            {
                newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.UserCode;
                
                break;
            }
            case Fenlalio.CommonLibrary.Services.Contracts.Common.OwnerTypeDataContract.Company:
            {
                newFolder.Owner.Value.OwnerCode.Value = CurrentUserContext.CurrentCompanyCode;
                
                break;
            }
        }
        // A new GUID becomes the folder code, so repeated saves with the same name create distinct
        // folders.
        newFolder.FolderCode.Value = System.Guid.NewGuid().ToString();
        newFolder.ScreenCode.Value = ScreenCode;
        newFolder.FolderType.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.FolderTypeDataContract.Dynamic;
        // When no label was given, the folder name doubles as the label.
        newFolder.Label.Value = (newFolder.Label.HasValue ? newFolder.Label.Value : newFolder.Name.Value);
        // The saved search is the argument list of the current context URL, which is why the
        // actions refresh that URL after binding.
        System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> argListTmp0 = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
        // When the URL yields no argument list, the folder's Arguments node is left untouched.
        if ((argListTmp0 != null))
        {
            newFolder.Arguments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode>();
            foreach (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument tmpVar0 in argListTmp0)
            {
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel FolderArgumentModel_tmColLocal = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModel();
                FolderArgumentModel_tmColLocal.Name.Value = tmpVar0.Name;
                // Each argument value is cast to StringValueWrapper; a value of another type
                // throws InvalidCastException.
                FolderArgumentModel_tmColLocal.Value.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper)tmpVar0.Value).Value;
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode FolderArgumentModelValueNode_tmColLocal = new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderArgumentModelValueNode(FolderArgumentModel_tmColLocal);
                newFolder.Arguments.Value.AddChildNode(FolderArgumentModelValueNode_tmColLocal);
            }
        }
        newFolder.Persist();
        this.AddMessageToPanel(MessageType.Info, string.Format(this.GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), newFolder.Name.Value));
        // The folder widgets are rebuilt first; the new folder is then added to ExtraFolders,
        // which is created on first use, and AddExtraFolders appends the extra folders.
        InitializeFolderWidgets();
        if ((this.Model.ExtraFolders.HasValue == false))
        {
            this.Model.ExtraFolders.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode>();
        }
        this.Model.ExtraFolders.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode(newFolder));
        AddExtraFolders();
        // Both folder widgets are rendered straight into the response output, so the returned
        // EmptyResult adds nothing after them.
        using (System.Web.UI.HtmlTextWriter HtmlTextWriter_tmColLocal = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
        {
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(HtmlTextWriter_tmColLocal);
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(HtmlTextWriter_tmColLocal);
        }
        return new System.Web.Mvc.EmptyResult();
    }
}
}
