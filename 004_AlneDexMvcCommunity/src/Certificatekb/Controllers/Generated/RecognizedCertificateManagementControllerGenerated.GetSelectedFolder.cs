using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Imaging;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.WebResources;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.General;
using Fenlalio.CommonLibrary.Services.Contracts.Tasks;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Mvc.Community.Certificatekb;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Models;
using AlneDex.CommonBusiness.Models;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.Security;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MetaModels;
using System.ServiceModel;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using StarterSTSLib;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Controller NET implementation main class for screent 'RecognizedCertificateManagementController'.
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        private FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            FolderModel folderResult = null;
            // ExtraFolders is cast to the base node type to reach HasValue and Value. An empty or
            // unset folder list returns null.
            if (((ValueNodeBase<NodeBase<FolderModelValueNode>, NodeBase<FolderModelValueNode>>)Model.ExtraFolders).HasValue && !((ValueNodeBase<NodeBase<FolderModelValueNode>, NodeBase<FolderModelValueNode>>)Model.ExtraFolders).Value.ChildNodesCount.Equals(0))
            {
                NodeBase<FolderModelValueNode> folders = ((ValueNodeBase<NodeBase<FolderModelValueNode>, NodeBase<FolderModelValueNode>>)Model.ExtraFolders).Value;
                // SingleOrDefault throws if two folders share the same Name and FolderCode, so
                // that pair must stay unique. No match yields null.
                FolderModelValueNode node = Enumerable.SingleOrDefault(folders, (FolderModelValueNode f) => ((FolderModelGenerated)f.Value).Name.Value == folderName && ((FolderModelGenerated)f.Value).FolderCode == folderCode);
                if (node != null)
                {
                    folderResult = node.Value;
                }
            }
            return folderResult;
        }

        // AJAX controller methods
        /// <summary>
        /// Controller AJAX method 'ResetManagement' implementation.
        /// </summary>
        /// <param name="updatePerspective">Parameter value for argument 'updatePerspective'.</param>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // Advanced parameters are collapsed only when the model is kept in storage, since
                // otherwise there is no stored state to carry the flag.
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // The order is reset to the folder's default before searching, so any column sort left
            // from the previous folder does not carry over.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // Paging restarts at the first page. StartIndex 1 together with EndIndex at the page
            // size gives the initial one-based window.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // DefaultGridPageSize must be present and a valid integer in app settings. int.Parse
            // throws on a missing or non-numeric value. It becomes the first page's end index, so
            // with a value of 25 the window is 1..25.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // False is passed so the reset search does not persist the model.
            PerformSearch(false);
            // SearchExecuted is cleared after the search, so this load counts as a default listing
            // and not a user search.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The grid title is replaced with the folder label only for a folder that has an
            // Owner, and only if the title element was created by the initialize call above.
            if (Model.SelectedFolder.HasValue && ((FolderModelGenerated)Model.SelectedFolder.Value).Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(((FolderModelGenerated)Model.SelectedFolder.Value).Label.Value.ToUpper());
            }
            // The writer is disposed after the middle cell is rendered, so the cell's markup is
            // flushed as the AJAX response.
            using (HtmlTextWriter htw = CreateHtmlTextWriter())
            {
                WriteCell(htw, _tblMainTableTrRowMiddleTdCell1);
            }            
        }
                
        /// <summary>
        /// Controller AJAX method 'ResetCustomFolderManagement' implementation.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The previous custom results are cleared before the custom search, so an empty or
            // failed search does not show stale rows.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // The custom grid is redrawn at page zero to match the reset PageNumber.
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // This assumes the title element exists. Unlike ResetManagement, it is not
            // null-checked.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        // action methods
        /// <summary>
        /// Controller AJAX method 'ResultListGoToPageInternal' implementation.
        /// </summary>
        /// <returns>Resulting action object of type ActionResult.</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
                long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
                int internalEndIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // Reload from the service only when nothing is cached, or when the requested end
                // index is past both the rows already held and the model's current end index.
                // Otherwise the page is served from the rows in memory.
                if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > internalEndIdx))
                {
                    // The criteria indexes look zero-based, while the model's StartIndex and
                    // EndIndex look one-based, so one is added to each. For example, a criteria
                    // range of 20..39 becomes 21..40.
                    Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                    // This cast assumes endIdx has a value. If it is null while MatchingResult is
                    // null, Value throws InvalidOperationException.
                    Model.EndIndex.Value = (int)endIdx.Value + 1;
                    // Storage is persisted here only when the model store is enabled. Reset and
                    // sort paths pass false instead.
                    PerformSearch(ModelStorageEnabled);
                }
                // PageNumber must already be set, because .Value on an empty nullable throws here.
                RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
                return new EmptyResult();
        }

        /// <summary>
        /// Controller AJAX method 'ResultListOrderBy' implementation.
        /// </summary>
        /// <param name="columnId">Parameter value for argument 'columnId'.</param>
        /// <param name="sort">Parameter value for argument 'sort'.</param>
        /// <param name="perspective">Parameter value for argument 'perspective'.</param>
        /// <param name="allWords2Search">Parameter value for argument 'allWords2Search'.</param>
        /// <param name="pageNumber">Parameter value for argument 'pageNumber'.</param>
        /// <param name="startIdx">Parameter value for argument 'startIdx'.</param>
        /// <param name="endIdx">Parameter value for argument 'endIdx'.</param>
        /// <param name="currentPagingStyle">Parameter value for argument 'currentPagingStyle'.</param>
        /// <param name="displayAdvancedParams">Parameter value for argument 'displayAdvancedParams'.</param>
        /// <param name="orderParam">Parameter value for argument 'orderParam'.</param>
        /// <param name="searchExecuted">Parameter value for argument 'searchExecuted'.</param>
        /// <param name="reference">Parameter value for argument 'reference'.</param>
        /// <param name="name">Parameter value for argument 'name'.</param>
        /// <param name="certificateType">Parameter value for argument 'certificateType'.</param>
        /// <param name="registerCompany">Parameter value for argument 'registerCompany'.</param>
        /// <param name="registerUser">Parameter value for argument 'registerUser'.</param>
        /// <param name="authenticateUser">Parameter value for argument 'authenticateUser'.</param>
        /// <param name="signDocuments">Parameter value for argument 'signDocuments'.</param>
        /// <param name="signDocumentsWithRepresentation">Parameter value for argument 'signDocumentsWithRepresentation'.</param>
        /// <param name="dataEncryption">Parameter value for argument 'dataEncryption'.</param>
        /// <param name="lastChangeDateFrom">Parameter value for argument 'lastChangeDateFrom'.</param>
        /// <param name="lastChangeDateTo">Parameter value for argument 'lastChangeDateTo'.</param>
        /// <param name="state">Parameter value for argument 'state'.</param>
        /// <returns>Resulting action object of type ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, RecognizedCertificateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, CertificateTypeDataContract? certificateType, BooleanTypeDataContract? registerCompany, BooleanTypeDataContract? registerUser, BooleanTypeDataContract? authenticateUser, BooleanTypeDataContract? signDocuments, BooleanTypeDataContract? signDocumentsWithRepresentation, BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId,sort,perspective,allWords2Search,pageNumber,startIdx,endIdx,currentPagingStyle,displayAdvancedParams,orderParam,searchExecuted,reference,name,certificateType,registerCompany,registerUser,authenticateUser,signDocuments,signDocumentsWithRepresentation,dataEncryption,lastChangeDateFrom,lastChangeDateTo,state);
        }
        
        /// <summary>
        /// Controller AJAX method 'ResultListOrderByInternal' implementation.
        /// </summary>
        /// <param name="columnId">Parameter value for argument 'columnId'.</param>
        /// <param name="sort">Parameter value for argument 'sort'.</param>
        /// <param name="perspective">Parameter value for argument 'perspective'.</param>
        /// <param name="allWords2Search">Parameter value for argument 'allWords2Search'.</param>
        /// <param name="pageNumber">Parameter value for argument 'pageNumber'.</param>
        /// <param name="startIdx">Parameter value for argument 'startIdx'.</param>
        /// <param name="endIdx">Parameter value for argument 'endIdx'.</param>
        /// <param name="currentPagingStyle">Parameter value for argument 'currentPagingStyle'.</param>
        /// <param name="displayAdvancedParams">Parameter value for argument 'displayAdvancedParams'.</param>
        /// <param name="orderParam">Parameter value for argument 'orderParam'.</param>
        /// <param name="searchExecuted">Parameter value for argument 'searchExecuted'.</param>
        /// <param name="reference">Parameter value for argument 'reference'.</param>
        /// <param name="name">Parameter value for argument 'name'.</param>
        /// <param name="certificateType">Parameter value for argument 'certificateType'.</param>
        /// <param name="registerCompany">Parameter value for argument 'registerCompany'.</param>
        /// <param name="registerUser">Parameter value for argument 'registerUser'.</param>
        /// <param name="authenticateUser">Parameter value for argument 'authenticateUser'.</param>
        /// <param name="signDocuments">Parameter value for argument 'signDocuments'.</param>
        /// <param name="signDocumentsWithRepresentation">Parameter value for argument 'signDocumentsWithRepresentation'.</param>
        /// <param name="dataEncryption">Parameter value for argument 'dataEncryption'.</param>
        /// <param name="lastChangeDateFrom">Parameter value for argument 'lastChangeDateFrom'.</param>
        /// <param name="lastChangeDateTo">Parameter value for argument 'lastChangeDateTo'.</param>
        /// <param name="state">Parameter value for argument 'state'.</param>
        /// <returns>Resulting action object of type ActionResult.</returns>
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, RecognizedCertificateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RecognizedCertificateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, CertificateTypeDataContract? certificateType, BooleanTypeDataContract? registerCompany, BooleanTypeDataContract? registerUser, BooleanTypeDataContract? authenticateUser, BooleanTypeDataContract? signDocuments, BooleanTypeDataContract? signDocumentsWithRepresentation, BooleanTypeDataContract? dataEncryption, string lastChangeDateFrom, string lastChangeDateTo, BaseStateDataContract? state)
        {   
    				  _advancedSearchAjaxAllWords2Search = allWords2Search;
                  _advancedSearchAjaxPageNumber = pageNumber;
                  _advancedSearchAjaxStartIdx = startIdx;
                  _advancedSearchAjaxEndIdx = endIdx;
                  _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
                  _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
                  _advancedSearchAjaxOrderParam = orderParam;
                  _advancedSearchAjaxSearchExecuted = searchExecuted;
                  _advancedSearchAjaxReference = reference;
                  _advancedSearchAjaxName = name;
                  _advancedSearchAjaxCertificateType = certificateType;
                  _advancedSearchAjaxRegisterCompany = registerCompany;
                  _advancedSearchAjaxRegisterUser = registerUser;
                  _advancedSearchAjaxAuthenticateUser = authenticateUser;
                  _advancedSearchAjaxSignDocuments = signDocuments;
                  _advancedSearchAjaxSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
                  _advancedSearchAjaxDataEncryption = dataEncryption;
                  DateTime dtlastChangeDateFrom;
    				  // Unparseable or empty dates become null, so the filter is dropped instead
    				  // of failing. Parsing uses the server's current culture.
    				  if (DateTime.TryParse(lastChangeDateFrom, out dtlastChangeDateFrom))
    				  {
    				      _advancedSearchAjaxLastChangeDateFrom = dtlastChangeDateFrom;
    				  }
    				  else
    				  {
    				      _advancedSearchAjaxLastChangeDateFrom = null;
    				  }
                  DateTime dtlastChangeDateTo;
    				  if (DateTime.TryParse(lastChangeDateTo, out dtlastChangeDateTo))
    				  {
    				      _advancedSearchAjaxLastChangeDateTo = dtlastChangeDateTo;
    				  }
    				  else
    				  {
    				      _advancedSearchAjaxLastChangeDateTo = null;
    				  }
                  _advancedSearchAjaxState = state;
            _currentPerspective = perspective;
            // Without model storage a request may arrive with no model, so one is built here. The
            // page name is set again because InitializeModel does not do it on this path.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Recognized Certificates"));
            }
            // This must run after the model exists and before the sort is applied, so the bound
            // arguments fill search criteria that the sort then adjusts.
            ProcessAdvancedSearchAjaxBoundArguments();
            // A new sort clears the index window so the search starts from the top under the new
            // order.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                // With StartIndex and EndIndex null, paging falls back to defaults. The GoToPage
                // methods then use DefaultGridPageSize as the end index.
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<RecognizedCertificateSearchQueryOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // PageNumber may be unset on a rebuilt model, so the grid falls back to page zero.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }                                
        
        /// <summary>
        /// Controller AJAX method 'CustomQueryResultGridGoToPageInternal' implementation.
        /// </summary>
        /// <returns>Resulting action object of type ActionResult.</returns>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
                // This follows the same paging rule as ResultListGoToPageInternal, applied to the
                // custom query result and the custom search.
                long? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
                int internalEndIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // The search re-runs only when no rows are cached, or when the requested end is
                // past both the cached row count and the current EndIndex.
                if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > internalEndIdx))
                {
                    // These convert zero-based criteria indexes to the model's one-based indexes,
                    // for example 0..9 becomes 1..10.
                    Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                    Model.EndIndex.Value = (int)endIdx.Value + 1;
                    PerformCustomSearch();
                }
                RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
                return new EmptyResult();
        }

        /// <summary>
        /// Controller AJAX method 'CustomQueryResultGridOrderBy' implementation.
        /// </summary>
        /// <param name="columnId">Parameter value for argument 'columnId'.</param>
        /// <param name="sort">Parameter value for argument 'sort'.</param>
        /// <returns>Resulting action object of type ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId,sort);
        }

        /// <summary>
        /// Inits main model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model is
            // left as it already is, including its page name.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateManagementModelResponseMessage initModelResponseMessage = null;
                // The client is disposed at the end of the using block. A faulted WCF channel can
                // throw from Dispose and hide the original error.
                using (AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient serviceClient = new AlneDex.Services.Community.Contracts.Certificatekb.CertificatekbServiceClient())
                {
                    AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateManagementModelRequestMessage initModelRequestMessage = new AlneDex.Services.Community.Contracts.Certificatekb.InitRecognizedCertificateManagementModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(initModelRequestMessage);
                    initModelResponseMessage = serviceClient.InitRecognizedCertificateManagementModel(initModelRequestMessage);
                }
                // The response is filled into the model after the client is closed. If the call
                // threw, nothing is filled in.
                FillModel(initModelResponseMessage);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Recognized Certificates"));
            }
        }
    }
}
