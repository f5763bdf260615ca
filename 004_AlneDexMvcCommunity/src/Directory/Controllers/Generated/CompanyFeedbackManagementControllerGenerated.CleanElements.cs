/*
 * Defines the Company Feedback Management controller: GET Index and PrintPDF actions, model
 * creation and defaulting, and the clearing of the element references that the view renders. Index
 * copies its query-string arguments into fields, parses the four date strings, and then builds or
 * initializes the model. It fills missing defaults and runs the action through a common pipeline:
 * credit check, then before-action meta action, then the internal handler, then the after-action
 * meta action, then crediting on success. PrintPDF follows the same pipeline but binds posted form
 * values first. The parameterless Index forwards to the full overload with the LastModified
 * perspective and every filter empty.
 */
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Communications;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Directory.Controllers.Generated;
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Directory;
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    /// <summary>
    /// Controller class for Company Feedback Management.<br />
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        
        /// <summary>
        /// Sets the model HTML elements references to null for Company Feedback Management.<br />
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each element field is set to null, so once this runs nothing the view rendered is
            // still reachable through these fields until they are set again. The assignments are
            // independent, so their order has no effect; they follow the page layout from the main
            // form and table down through the nested rows and cells.
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // From here to the Go and Search buttons the fields are the search inputs. Each
            // lookup, such as company author code or selected company, has its own lookup, hidden
            // value, text box, button and span.
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._lkpCompanyAuthorCode = null;
            this._hdnCompanyAuthorCodeHidden = null;
            this._txtCompanyAuthorCodeText = null;
            this._btnCompanyAuthorCodeButton = null;
            // This span field and the one for the selected company have no leading underscore,
            // unlike the fields around them, so their names must be used exactly as written.
            this.spnCompanyAuthorCodeLookupSpan = null;
            this._lkpSelectedCompany = null;
            this._hdnSelectedCompanyHidden = null;
            this._txtSelectedCompanyText = null;
            this._btnSelectedCompanyButton = null;
            this.spnSelectedCompanyLookupSpan = null;
            this._txtActNumber = null;
            this._txtProcedureRequest = null;
            this._txtProcurementContract = null;
            this._selState = null;
            this._selType = null;
            this._dtmbIssueDateFrom = null;
            this._dtmbIssueDateTo = null;
            this._dtmbValidUntilDateFrom = null;
            this._dtmbValidUntilDateTo = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // These five links are the perspective entries inside the folders box: last modified,
            // all, published, canceled and expired.
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._lnkAllPerspectiveBoxLink = null;
            this._lnkPublishedPerspectiveBoxLink = null;
            this._lnkCanceledPerspectiveBoxLink = null;
            this._lnkExpiredPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }
        
        /// <summary>
        /// Performs controller operations after the model is created.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each check fills a model value only when it has none, so values already set on the
            // model are kept. Calling this after the bound arguments are applied means the
            // defaults only fill gaps.
            if ((!this.Model.CustomSearchMode.HasValue))
            {
                this.Model.CustomSearchMode.Value = false;
            }
            if ((!this.Model.CurrentPagingStyle.HasValue))
            {
                this.Model.CurrentPagingStyle.Value = 0;
            }
            if ((!this.Model.SearchExecuted.HasValue))
            {
                this.Model.SearchExecuted.Value = false;
            }
            if ((!this.Model.DisplayAdvancedParams.HasValue))
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if ((!this.Model.StartIndex.HasValue))
            {
                // The start index begins at 1 while the page number begins at 0. With
                // DefaultGridPageSize set to 20, a fresh model gets StartIndex 1, EndIndex 20 and
                // PageNumber 0.
                this.Model.StartIndex.Value = 1;
            }
            if ((!this.Model.EndIndex.HasValue))
            {
                // int.Parse throws if the DefaultGridPageSize app setting is missing (null) or not
                // an integer, so that setting must exist as a whole number whenever EndIndex is
                // unset.
                this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if ((!this.Model.PageNumber.HasValue))
            {
                this.Model.PageNumber.Value = 0;
            }
            if ((!this.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                // SearchCriteria.Value is dereferenced here, so InitializeModelAttributes must
                // already have assigned it. The default sort order comes from the current
                // perspective's name, so different folders can start with different orderings.
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }
        
        /// <summary>
        /// Initializes the non input attributes for the Company Feedback Management model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // A new search-criteria object replaces any existing one, so any criteria held before
            // this call are dropped. This call must therefore come before bound arguments are
            // applied and before SetModelDefaultValues reads OrderParam.
            this.Model.SearchCriteria.Value = new CompanyFeedbackSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            // Child nodes are initialized right after each root node is created, so the result and
            // column trees start with empty child collections rather than unset ones.
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
        
        /// <summary>
        /// Handles Print PDF operation request. Processes the related arguments 
        /// marked as bound to action: PrintPDF.<br />
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is created here only when model storage is off and none exists yet. With
            // storage on, the existing model is used as is.
            if (((!this.ModelStorageEnabled) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false, null, null, null);
            }
            // Posted form values are bound into the model's value nodes before the credit check,
            // so any view returned on failure shows what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback. For an AJAX request that fails the credit or
            // before-action check, it is what gets returned, with only the added message.
            ActionResult result = new EmptyResult();
            // The credit key is the fixed string "CompanyFeedbackManagement.PrintPDF". The key
            // charged on success is different: the screen code followed by
            // ".CompanyFeedbackManagement.PrintPDF".
            if (this.HasCreditsToPerformAction("CompanyFeedbackManagement.PrintPDF"))
            {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    result = this.PrintPDFInternal(frmData);
                    // The after-action meta action runs whatever PrintPDFInternal returned, but
                    // the view action is credited only when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyFeedbackManagement.PrintPDF"), "CompanyFeedbackManagement", "Community");
                    }
                }
                else
                {
                    // When the before-action step refuses, a failure message is added. For a
                    // non-AJAX request the elements are initialized and the normal view is
                    // re-rendered with the current model.
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, the internal handler and both meta actions are
                // skipped. Only the message is added, and for non-AJAX requests the view is
                // redisplayed.
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Actual handling for print pdf request.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // Elements are initialized before rendering so that the view has its element
            // references. The result is the normal screen view of the current model.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Populates the Company Feedback Management model with the input values from the view.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates reference data profile for Main Form dependent fields.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        /// <summary>
        /// Updates extensible attributes for Main Form dependent fields.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Creates a new instance of the model.
        /// </summary>
        protected override CompanyFeedbackManagementModel CreateModel()
        {
            // The current perspective field is passed as is and may be null. Index sets that field
            // before it creates a model and, when storage is off, defaults it to LastModified
            // first.
            return new CompanyFeedbackManagementModel(CompanyFeedbackManagementInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// Handles Index operation request. Processes the related arguments marked as bound to
        /// action: Index.<br />
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public ActionResult Index(
                    System.Nullable<CompanyFeedbackManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    System.Nullable<int> pageNumber, 
                    System.Nullable<long> startIdx, 
                    System.Nullable<long> endIdx, 
                    System.Nullable<int> currentPagingStyle, 
                    System.Nullable<bool> displayAdvancedParams, 
                    System.Nullable<CompanyFeedbackSearchOrderParamDataContract> orderParam, 
                    System.Nullable<bool> searchExecuted, 
                    string companyAuthorCode, 
                    string companyAuthorCodeText, 
                    string selectedCompany, 
                    string selectedCompanyText, 
                    string actNumber, 
                    string procedureRequest, 
                    string procurementContract, 
                    System.Nullable<CompanyFeedbackStateDataContract> state, 
                    System.Nullable<CompanyFeedbackTypeDataContract> type, 
                    string issueDateFrom, 
                    string issueDateTo, 
                    string validUntilDateFrom, 
                    string validUntilDateTo)
        {
            // Every argument is copied to a field because ProcessIndexBoundArguments, invoked
            // below and passed as a parameterless Action, takes no parameters.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexCompanyAuthorCode = companyAuthorCode;
            this._indexCompanyAuthorCodeText = companyAuthorCodeText;
            this._indexSelectedCompany = selectedCompany;
            this._indexSelectedCompanyText = selectedCompanyText;
            this._indexActNumber = actNumber;
            this._indexProcedureRequest = procedureRequest;
            this._indexProcurementContract = procurementContract;
            this._indexState = state;
            this._indexType = type;
            DateTime tempIndexIssueDateFrom;
            // DateTime.TryParse uses the current culture and returns false for null, empty or
            // unparseable text. An input such as "abc" therefore leaves this filter as a null
            // DateTime instead of raising an error. The same rule applies to the other three date
            // bounds.
            if ((DateTime.TryParse(issueDateFrom, out tempIndexIssueDateFrom) == true))
            {
                this._indexIssueDateFrom = tempIndexIssueDateFrom;
            }
            else
            {
                this._indexIssueDateFrom = new Nullable<System.DateTime>();
            }
            DateTime tempIndexIssueDateTo;
            if ((DateTime.TryParse(issueDateTo, out tempIndexIssueDateTo) == true))
            {
                this._indexIssueDateTo = tempIndexIssueDateTo;
            }
            else
            {
                this._indexIssueDateTo = new Nullable<System.DateTime>();
            }
            DateTime tempIndexValidUntilDateFrom;
            if ((DateTime.TryParse(validUntilDateFrom, out tempIndexValidUntilDateFrom) == true))
            {
                this._indexValidUntilDateFrom = tempIndexValidUntilDateFrom;
            }
            else
            {
                this._indexValidUntilDateFrom = new Nullable<System.DateTime>();
            }
            DateTime tempIndexValidUntilDateTo;
            if ((DateTime.TryParse(validUntilDateTo, out tempIndexValidUntilDateTo) == true))
            {
                this._indexValidUntilDateTo = tempIndexValidUntilDateTo;
            }
            else
            {
                this._indexValidUntilDateTo = new Nullable<System.DateTime>();
            }
            // With model storage enabled, a new model is built on every Index request, defaulting
            // to the LastModified perspective. The steps run in a fixed order: instantiation
            // hooks, reset of the non-input attributes, binding of the stored arguments, defaults
            // for whatever is still unset, then the context URL update.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new CompanyFeedbackManagementModel(CompanyFeedbackManagementInitActionEnum.Index, new Nullable<CompanyFeedbackManagementPerspectiveEnum>((this._currentPerspective.HasValue 
                                ? ((CompanyFeedbackManagementPerspectiveEnum)(this._currentPerspective.Value)) 
                                : CompanyFeedbackManagementPerspectiveEnum.LastModified)));
                this.AfterModelInstanciation();
                // Attributes are reset before the arguments are bound, so the bound values land on
                // the fresh SearchCriteria rather than being overwritten afterwards.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is off and no model exists. If storage is off and
            // a model already exists, neither branch runs, and the stored argument fields are not
            // applied to it in this method.
            if (((!this.ModelStorageEnabled) 
                        && (this.Model == null)))
            {
                if ((!this._currentPerspective.HasValue))
                {
                    // The perspective defaults to LastModified before initialization, matching the
                    // default used in the storage branch.
                    this._currentPerspective = CompanyFeedbackManagementPerspectiveEnum.LastModified;
                }
                // ProcessIndexBoundArguments is handed over as a delegate, so the argument fields
                // copied above are how the query values reach the new model.
                this.InitializeModel(true, new Action(this.ProcessIndexBoundArguments), null, null);
                // The page name is set only in this branch, from the screen label looked up for
                // this screen code and the text "Company Feedback Management".
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Feedback Management"));
            }
            ActionResult result = new EmptyResult();
            // The action runs through the same credit and meta-action sequence as PrintPDF, keyed
            // on "CompanyFeedbackManagement.Index". On success the key charged is the screen code
            // followed by ".CompanyFeedbackManagement.Index".
            if (this.HasCreditsToPerformAction("CompanyFeedbackManagement.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyFeedbackManagement.Index"), "CompanyFeedbackManagement", "Community");
                    }
                }
                else
                {
                    // The before-action failure is handled as in PrintPDF: a message is added, and
                    // the view is rendered only for non-AJAX requests.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, IndexInternal is never called. A non-AJAX request
                // still gets the view of the model built above.
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Handles Index operation request. Processes the related arguments marked as bound to
        /// action: Index.<br />
        /// </summary>
        public ActionResult Index()
        {
            // The parameterless entry point passes LastModified as the perspective and defaults
            // for the other twenty-one arguments. The dates become null strings, which TryParse
            // turns into null filters.
            System.Nullable<CompanyFeedbackManagementPerspectiveEnum> defaultIndexPerspectiveParameter = new System.Nullable<CompanyFeedbackManagementPerspectiveEnum>(CompanyFeedbackManagementPerspectiveEnum.LastModified);
            string defaultIndexAllWords2SearchParameter = default(string);
            
            ActionResult result = new EmptyResult();
            // The arguments are passed by position, so their order must match the full overload's
            // parameter list exactly.
            result = this.Index(defaultIndexPerspectiveParameter, defaultIndexAllWords2SearchParameter, default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<CompanyFeedbackSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string), default(string), default(string), default(string), default(string), default(string), default(System.Nullable<CompanyFeedbackStateDataContract>), default(System.Nullable<CompanyFeedbackTypeDataContract>), default(string), default(string), default(string), default(string));
            
            return result;
        }

    }
}
