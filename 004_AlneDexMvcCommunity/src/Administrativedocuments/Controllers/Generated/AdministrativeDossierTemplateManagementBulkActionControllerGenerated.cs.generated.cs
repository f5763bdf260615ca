/*
 * Abstract controller for a bulk-action screen over administrative dossier templates, with
 * Activate and Deactivate perspectives, a search widget and a result grid. Activate is the GET
 * entry point: it copies its query arguments into fields, builds the model, and then runs
 * InitializeModelAttributes, ProcessActivateBoundArguments and SetModelDefaultValues in that
 * order, so defaults fill only what the arguments left unset. PrintPDF and Activate share one
 * guarded pipeline: a credit check, the before-action meta action, an overridable Internal method,
 * the after-action meta action, and a credit charge only when the action succeeded. When a step
 * fails, a message is queued and ordinary requests get the view re-rendered, while AJAX requests
 * get an empty result. The perspective placeholder lookups read Model.CurrentPerspective, and
 * CleanElements resets the cached element fields.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Mvc;

using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Session;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

using System.ServiceModel;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Resources;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ConfigSections;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.StateManagement;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.BaseControllers;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Translator;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;

using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Security;


using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated:CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel>
    {

        /// <summary>
        /// A method that can be overriden by the "Perspective" controller, containing Perspective specific implementation for "InitializePerspectivePlaceholderHelpText".
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
        {
            // Model must already exist, because the switch reads its current perspective. Only the
            // keys Title and GridTitle under Activate or Deactivate return a wrapper. Every other
            // key, and every key under Default, falls through to the null at the end.
            switch(Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate:
	                // String == in C# is an ordinal, case-sensitive comparison, so a key such as
	                // "title" matches neither branch and ends in null.
	                if(key == "Title")
	                {
	                    return new StringValueWrapper("");
	                }
	                else if(key == "GridTitle")
	                {
	                    return new StringValueWrapper("");
	                }
	                break;
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate:
	                if(key == "Title")
	                {
	                    return new StringValueWrapper("");
	                }
	                else if(key == "GridTitle")
	                {
	                    return new StringValueWrapper("");
	                }
	                break;
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Default:
	                break;
            }

            // Null means there is no perspective-specific help text for this key and perspective.
            // It is also returned for any perspective value outside the three cases.
            return null;
        }

        /// <summary>
        /// A method that can be overriden by the "Perspective" controller, containing Perspective specific implementation for "InitializePerspectivePlaceholderToolTip".
        /// </summary>
        protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
        {
            // Same structure as the help-text lookup: Title and GridTitle under Activate or
            // Deactivate yield a wrapper, and anything else yields null.
            switch(Model.CurrentPerspective)
            {
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate:
	                if(key == "Title")
	                {
	                    return new StringValueWrapper("");
	                }
	                else if(key == "GridTitle")
	                {
	                    return new StringValueWrapper("");
	                }
	                break;
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Deactivate:
	                if(key == "Title")
	                {
	                    return new StringValueWrapper("");
	                }
	                else if(key == "GridTitle")
	                {
	                    return new StringValueWrapper("");
	                }
	                break;
                case AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Default:
	                break;
            }

            // Null here tells the caller there is no perspective-specific tooltip for this key.
            return null;
        }

        protected virtual void CleanElements()
        {
            // Nulling each element reference makes the next InitializeElements build these
            // elements anew rather than reuse objects from earlier. A field missed in this list
            // keeps pointing at its previous object.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // The search-widget inputs and buttons (quick and advanced search text, name,
            // description, country, state, go and search buttons, collapse and advanced links) are
            // reset along with the layout cells around them.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _txtName = null;
            _txtDescription = null;
            _txtCountry = null;
            _selState = null;
            _btnGoButton = null;
            _btnSearchButton = null;
            _lnkCollapseFields = null;
            _lnkAdvancedSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
            // The bottom toolbar has its own Activate, Deactivate, close and back elements,
            // separate from the top-toolbar fields cleared above, so both sets need resetting.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
        }

        protected override void SetModelDefaultValues()
        {
            // Each default applies only when the value is unset, so any value placed before this
            // call is kept. For example, if PageNumber already holds 3 it stays 3 instead of
            // becoming 0.
            if (!Model.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = false;
            }
            if (!Model.CurrentPagingStyle.HasValue)
			{
                Model.CurrentPagingStyle.Value = 0;
			}
            if (!Model.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = false;
            }
            if (!Model.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = false;
            }
            // StartIndex begins at 1 while PageNumber begins at 0, so the two counters use
            // different bases.
            if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
            }
            if (!Model.EndIndex.HasValue)
            {
                // EndIndex comes from the DefaultGridPageSize app setting: with the setting "25",
                // a fresh model gets StartIndex 1 and EndIndex 25. Int32.Parse throws
                // ArgumentNullException if the setting is absent and FormatException if it is not
                // an integer, so whenever EndIndex is unset the setting is a precondition.
                Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.PageNumber.HasValue)
            {
                Model.PageNumber.Value = 0;
            }
            // This reads SearchCriteria.Value, which InitializeModelAttributes assigns, so
            // Activate calls that method before this one. A search with no order set defaults to
            // ordering by Name.
            if (!Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract.Name;
            }
        }

        protected override void InitializeModelAttributes()
        {
            // Values are replaced rather than merged: earlier criteria, custom query rows and
            // columns, and selected template ids are all discarded. That is why this runs before
            // bound arguments and defaults are applied.
            Model.SearchCriteria.Value = new AdministrativeDossierTemplateSearchQueryQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Each node container has its child collection initialized right after creation,
            // before anything else touches it.
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.AdministrativeDossierTemplatesSelected.Value = new NodeBase<Int64ValueNode>();
            Model.AdministrativeDossierTemplatesSelected.Value.InitializeChildNodes();
        }
        
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When model storage is disabled and no model exists, one is built here with
            // InitializeModel(false) before the form data is applied. With storage enabled, the
            // existing Model is used as it is.
            if(!ModelStorageEnabled && Model == null) InitializeModel(false);

            // Posted form values are written into the model's value nodes before the credit check,
            // so even a refused request re-renders with what the user submitted.
            this.UpdateValueNodes(frmData);
            
            this.MainFormUpdateReferenceDataVersionNorm();

            // The result starts as EmptyResult, which is what AJAX callers receive on every
            // failure path below.
            ActionResult result = new EmptyResult();
            // The key checked here lacks the ScreenCode prefix that the credited key carries: the
            // check uses "AdministrativeDossierTemplateManagementBulkAction.PrintPDF", and the
            // charge uses ScreenCode followed by
            // ".AdministrativeDossierTemplateManagementBulkAction.PrintPDF".
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The after-action meta action runs whatever PrintPDFInternal returns. Credits
                    // are recorded only when IsActionSuccesful reports success.
                    result = this.PrintPDFInternal(frmData);

                    this.ExecuteAfterActionMetaAction("PrintPDF");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.PrintPDF", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    // AJAX callers get only the queued message. Only full-page requests rebuild
                    // the elements and re-render the view.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, both meta actions and PrintPDFInternal are skipped
                // entirely.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        
        /// <summary>
        /// Default work for PrintPDF: rebuild the elements and render the screen's view with the
        /// current model. A derived controller can override this to produce different output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, Model);
        }
        
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }    
        
		/// <summary>
		/// Reads _currentInitAction and _currentPerspective, which Activate assigns before it calls
		/// InitializeModel.
		/// </summary>
		protected override AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel CreateModel()
        {
            return new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }

        /// <summary>
        /// GET entry point for Activate. Every argument is optional and is copied into a field, so
        /// ProcessActivateBoundArguments can read it later on whichever model-creation path runs.
        /// </summary>
        [HttpGet]
		public ActionResult Activate(Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum> perspective,Nullable<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionInitActionEnum> currentInitAction,String allWords2Search,Nullable<Int32> pageNumber,Nullable<Int64> startIdx,Nullable<Int64> endIdx,Nullable<Int32> currentPagingStyle,Nullable<Boolean> displayAdvancedParams,Nullable<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> orderParam,Nullable<Boolean> searchExecuted,String name,String description,String country,Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // The perspective from the query string is kept here and may be replaced by a default
            // on the storage-disabled path below.
            this._currentPerspective = perspective;
            this._activateAllWords2Search = allWords2Search;
            this._activatePageNumber = pageNumber;
            this._activateStartIdx = startIdx;
            this._activateEndIdx = endIdx;
            this._activateCurrentPagingStyle = currentPagingStyle;
            this._activateDisplayAdvancedParams = displayAdvancedParams;
            this._activateOrderParam = orderParam;
            this._activateSearchExecuted = searchExecuted;
            this._activateName = name;
            this._activateDescription = description;
            this._activateCountry = country;
            this._activateState = state;

            // With storage enabled, a fresh model is always built, replacing any stored one. The
            // order matters: attributes are created, then bound arguments are applied, then
            // SetModelDefaultValues fills only the gaps, and finally the context URL is updated.
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The init action is fixed to Activate. A missing perspective falls back to the
                // enum member whose integer value is 1, through a cast, rather than the named
                // member the other path uses.
                this.Model = new AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel(AdministrativeDossierTemplateManagementBulkActionInitActionEnum.Activate,(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessActivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Without storage, the model is built only when none exists, and
            // ProcessActivateBoundArguments is passed to InitializeModel. If a model already
            // exists, neither block runs, and this method does not apply the arguments stored
            // above.
            if(!this.ModelStorageEnabled && Model == null)
            {
                // On this path a missing perspective defaults to Activate.
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum.Activate;
                }
                _currentInitAction = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionInitActionEnum.Activate;
                this.InitializeModel(true, ProcessActivateBoundArguments);
                // Only this path sets the page name, taken from the screen label sentence for this
                // text under the current ScreenCode.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
            }

            ActionResult result = new EmptyResult();
		    // Same guarded pipeline as PrintPDF, using Activate keys. The key charged on success
		    // is prefixed with ScreenCode, while the key checked here is not.
		    if(this.HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.Activate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Activate")) 
                {
                    result = this.ActivateInternal();

                    this.ExecuteAfterActionMetaAction("Activate");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.Activate", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");
 
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {      
                AddCreditsInsufficientMessage();

                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // Returns the ActivateInternal result, the re-rendered view, or, for AJAX failures,
            // the EmptyResult set above.
            return result;		
        }
        


    }
}
