/*
 * Serves the company management screen: a search form with quick and advanced criteria, a results
 * area and boxes of perspective and import/export links, plus a PDF print action. Index stores its
 * query arguments in fields. When model storage is enabled it builds a fresh model, creates the
 * empty search criteria and query result containers, copies the stored arguments onto the model,
 * then fills defaults only into nodes still empty. Index and PrintPDF then pass through the same
 * gate: a credit check, a pre-action meta hook, the internal action, a post-action hook and a
 * credit charge that happens only on success. When a gate fails, a message is added and the main
 * view is rendered, except on Ajax requests, which get an empty result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Mvc.Community.Resources;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Dynamic;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.Translator.Services.Contracts;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using System.Configuration;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Common;
using System.Security.Claims;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;

// Class Identifier=b844aed5-b6e7-444f-9a0b-17287ab38ba0
/*
 * ACTUALIZATIONS BEFORE ANY CHANGE OR ADD OF CODE:
 * ================================================
 * 
 * - If you need to override a specific non-generated method/function, please consider overrinding
 *   a corresponding action in Resources/CustomCode folder file (with the similar name) and the non-generated code
 *   will be automatically included in the current controller.
 * - If you need to add custom using statements please go to GeneratorTemplates/GeneratorTemplates/LocalGenerationOverrideTemplates/ControllerUsingsTemplate.txt and write them in the file.
 * - If you need custom constructor please go to GeneratorTemplates/GeneratorTemplates/LocalGenerationOverrideTemplates/ControllerCustomConstructorCodeTemplate.txt and write it in the file.
 * - If you need any other kind of code pease Go to GeneratorTemplates/GeneratorTemplates/LocalGenerationOverrideTemplates/ControllerCustomCodeTemplate.txt and write the code you need.
 */

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// CompaniesManagement presentation controller generated base class. This class is not to be changed due to
    /// automatic generation. To modify this controllers' behavior please overwrite virtual methods and add
    /// other code in CompaniesManagementController.
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel>
    {
        /// <summary>
        /// Clens all the elements of the current controller.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Resets each cached element field to null, so no element reference outlives this
            // call. The fields cover the layout table rows and cells, the search widget and its
            // inputs, the title and friendly-text spans, the result grid row, and the option,
            // folder and tool boxes with their links.
            _frmMainForm = null;
            _tblMainTable = null;
            _tblMainTableTrRowTop = null;
            _tblMainTableTrRowTopTdCell1 = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            _tblMainTableTrRowMiddle = null;
            _tblMainTableTrRowMiddleTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblForm = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            // These fields are the search inputs, one per criterion of the search criteria model:
            // free words, creation date range, country, VAT and creation type, plus the go and
            // search buttons and the collapse and advanced toggles.
            _txtAllWords2Search = null;
            _txtAllWords2SearchAdvanced = null;
            _dtmbCreateDateFrom = null;
            _dtmbCreateDateTo = null;
            _selCountry = null;
            _txtVAT = null;
            _selCreationType = null;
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
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            _tblMainTableTrRowBottom = null;
            _tblMainTableTrRowBottomTdCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblForm = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            // The folder box links (last created and all) mirror the perspective values that Index
            // accepts as its perspective argument.
            _lnkLastCreatedPerspectiveBoxLink = null;
            _lnkAllPerspectiveBoxLink = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
            // Export and import links for buyers and suppliers sit in the tools box; they are
            // cleared together with the rest of the tree.
            _lnkExportBuyersBoxLink = null;
            _lnkImportBuyersBoxLink = null;
            _lnkExportSuppliersBoxLink = null;
            _lnkImportSuppliersBoxLink = null;
        }
        /// <summary>
        /// Sets default values for the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each line fills a node only when it has no value, so values already copied from
            // request arguments win. For example, Index with pageNumber=3 keeps 3, while a missing
            // pageNumber was first written as null and becomes 0 here.
            if (!((ValueNodeBase<bool?, INode>)Model.CustomSearchMode).HasValue) { ((ValueNodeBase<bool?, INode>)Model.CustomSearchMode).Value = false; }
                if (!((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).HasValue) { ((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).Value = 0; }
                if (!((ValueNodeBase<bool?, INode>)Model.SearchExecuted).HasValue) { ((ValueNodeBase<bool?, INode>)Model.SearchExecuted).Value = false; }
                if (!((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).HasValue) { ((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).Value = false; }
                // StartIndex and EndIndex are model-level paging nodes, separate from
                // SearchCriteria.StartIdx and EndIdx, which Index binds from its arguments;
                // defaults give the range 1 to the configured page size.
                if (!((ValueNodeBase<int?, INode>)Model.StartIndex).HasValue) { ((ValueNodeBase<int?, INode>)Model.StartIndex).Value = 1; }
                // The DefaultGridPageSize app setting must hold an integer string. int.Parse
                // throws on a missing or non-numeric value, and that exception surfaces from
                // whichever action reached this method.
                if (!((ValueNodeBase<int?, INode>)Model.EndIndex).HasValue) { ((ValueNodeBase<int?, INode>)Model.EndIndex).Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]); }
                if (!((ValueNodeBase<int?, INode>)Model.PageNumber).HasValue) { ((ValueNodeBase<int?, INode>)Model.PageNumber).Value = 0; }
                // The default sort order depends on the perspective, passed as its enum name
                // string. The cast chain reads through SearchCriteria.Value, so
                // InitializeModelAttributes must already have created that object.
                if (!((ValueNodeBase<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam).HasValue) { ((ValueNodeBase<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam).Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString()); }
                }
        
        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            ((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value = new AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel();
                        ((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)Model.CustomQueryResult).Value = new NodeBase<QueryResultRowModelValueNode>();
                        ((ValueNodeBase<NodeBase<QueryResultRowModelValueNode>, NodeBase<QueryResultRowModelValueNode>>)Model.CustomQueryResult).Value.InitializeChildNodes();
                        ((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)Model.CustomQueryColumns).Value = new NodeBase<QueryResultColumnModelValueNode>();
                        ((ValueNodeBase<NodeBase<QueryResultColumnModelValueNode>, NodeBase<QueryResultColumnModelValueNode>>)Model.CustomQueryColumns).Value.InitializeChildNodes();
                    }
        
        #region PrintPDF Action (Variant 0)
        
        
        /// <summary>
        /// Performs action PrintPDF
        /// Raises the meta action events PRE_PrintPDF and POST_PrintPDF, if declared inside meta model.
        /// Checks for the proper credit count in player balance and performs credit action afterwards.
        /// </ summary>
        /// <returns>ActionResult instance with appropriate artifacts.</returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // Without model storage the model can still be null at this point, so one is built
            // from CreateModel's values before the posted form data is applied to it.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }        
            // Posted values are applied before any check, so the model passed to every view below
            // already carries the submitted input.
            UpdateValueNodes(frmData);
            // MainFormUpdateReferenceDataVersionNorm has an empty body in this class, so this call
            // changes nothing.
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is what remains when a gate fails on an Ajax request. For example, an
            // Ajax call with too few credits adds the message and returns this empty result
            // without rendering a view.
            ActionResult viewToReturn = new EmptyResult();
            
            // The credit check uses the bare action key, while the charge at the end prefixes
            // ScreenCode. With ScreenCode "S", the check asks about "CompaniesManagement.PrintPDF"
            // and the charge records "S.CompaniesManagement.PrintPDF".
            if(HasCreditsToPerformAction("CompaniesManagement.PrintPDF"))
            {
            
                // A false result from the pre-action meta hook skips the internal action, the post
                // hook and the charge, and falls to the failure branch.
                if(ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    viewToReturn = PrintPDFInternal(frmData);
                    // The post hook runs before the success test, so anything it changes is seen
                    // by IsActionSuccesful when it decides whether credits are charged.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    
                    // Credits are charged only after a successful action, so a failed print costs
                    // nothing even though the view was produced.
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompaniesManagement.PrintPDF", "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    // The failure message goes to the message store first, so the re-rendered view
                    // can show it on full-page requests.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                
                    if(!Request.IsAjaxRequest())
                    {
                        // Elements are built just before rendering because the view reads them
                        // from the controller's element fields.
                        InitializeElements();
                        viewToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                 // On insufficient credits no meta hook or internal logic runs at all; only the
                 // message and, on full-page requests, the plain view.
                 AddCreditsInsufficientMessage();                            

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewToReturn = View(ViewName, Model);
                }
            }
            
            return viewToReturn;
        }
        
        /// <summary>
        /// Performs action PrintPDFInternal
        /// Performs the main logic action for the PrintPDF action.
        /// </summary>
        /// <returns>ActionResult instance with appropriate artifacts.</returns>  
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            // By default printing just re-renders the main view with the current model; overriding
            // this virtual method is how the actual output is changed while keeping the credit and
            // hook gate in PrintPDF.
            InitializeElements();
            return View(ViewName, Model);
        }
    
        #endregion
      #region FillModelWithMainFormFormData():
          /// <summary>
          /// Method that fils current model with the gien validated form data in PrintPDF.
          /// Does nothing unless custom changes applied.
          /// </summary>
          public virtual void FillModelWithMainFormFormData(FormCollection frmData)
          {
          }
        #endregion

        #region PrintPDF UpdateReferenceDataVersionNorm:
        /// <summary>
        /// Performs general reference data update
        /// </ summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            //Do nothing unless intialized
        }
        #endregion
        #region PrintPDF ExtensibleAttributesUpdate:
        /// <summary>
        /// Performs general extensible attribute update.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
            //Do nothing unless initialized.
        }
        #endregion
        
        /// <summary>
        /// Creates the presentation model.
        /// </summary>
        /// <returns>Created presentation model.</returns>
        protected override AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel CreateModel()
        {
            // The model starts in the Index init action with _currentPerspective, which Index sets
            // from its perspective argument. Unlike the explicit construction in Index, a null
            // perspective is passed through here without the LastCreated fallback.
            return new AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel(AlneDex.Mvc.Community.Companies.Models.CompaniesManagementInitActionEnum.Index, _currentPerspective);
        }
        #region Index Action (Variant 0)
        
        
        /// <summary>
        /// Performs action Index
        /// Raises the meta action events PRE_Index and POST_Index, if declared inside meta model.
        /// Checks for the proper credit count in player balance and performs credit action afterwards.
        /// </ summary>
        /// <returns>ActionResult instance with appropriate artifacts.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum? perspective,
                                            string allWords2Search,
                                            int? pageNumber,
                                            long? startIdx,
                                            long? endIdx,
                                            int? currentPagingStyle,
                                            bool? displayAdvancedParams,
                                            AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract? orderParam,
                                            bool? searchExecuted,
                                            string createDateFrom,
                                            string createDateTo,
                                            string country,
                                            string vAT,
                                            AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract? creationType
                                        )
        {
            // Arguments are held in fields because the model does not exist yet.
            // ProcessIndexBoundArguments reads these fields after the model has been built and
            // initialised.
            _currentPerspective = perspective;
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber = pageNumber;
            _indexStartIdx = startIdx;
            _indexEndIdx = endIdx;
            _indexCurrentPagingStyle = currentPagingStyle;
            _indexDisplayAdvancedParams = displayAdvancedParams;
            _indexOrderParam = orderParam;
            _indexSearchExecuted = searchExecuted;
            
            // Date strings are parsed leniently: null, empty or unparsable input such as "abc"
            // yields a null criterion instead of an exception. DateTime.TryParse follows the
            // current culture's date formats.
            DateTime parseCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out parseCreateDateFrom))
            {
                _indexCreateDateFrom = parseCreateDateFrom;
            }
            else
            {
                _indexCreateDateFrom = null;
            }
            // The upper date bound follows the same rule independently, so one valid and one
            // invalid date give a half-open range.
            DateTime parseCreateDateTo;
            if (DateTime.TryParse(createDateTo, out parseCreateDateTo))
            {
                _indexCreateDateTo = parseCreateDateTo;
            }
            else
            {
                _indexCreateDateTo = null;
            }
            // An empty country string is turned into null, so an empty query value and a missing
            // one filter the same way. VAT is stored as given, so an empty string stays empty.
            _indexCountry = string.IsNullOrEmpty(country) ? null : country;
            _indexVAT = vAT;
            _indexCreationType = creationType;
            
            // Only with model storage enabled does Index rebuild the model from the arguments.
            // Otherwise the stored fields are not applied to a model within this method.
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective falls back to LastCreated, the same default used by the
                // parameterless Index.
                Model = new AlneDex.Mvc.Community.Companies.Models.CompaniesManagementModel(AlneDex.Mvc.Community.Companies.Models.CompaniesManagementInitActionEnum.Index, perspective.HasValue ? (AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum)perspective : AlneDex.Mvc.Community.Companies.Models.CompaniesManagementPerspectiveEnum.LastCreated);
                // The order matters: attributes are created first, request values are copied onto
                // them, and defaults then fill only what is still empty. Swapping the last two
                // would let defaults be overwritten by null arguments.
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                
                // The current context URL is refreshed once the model reflects the request, so it
                // matches the search actually being shown.
                this.UpdateCurrentContextUrl();
            }
            
            ActionResult viewToReturn = new EmptyResult();
            
            // Same credit and meta-action gate as PrintPDF, under the Index keys; here the
            // internal action is IndexInternal and takes no form data.
            if(HasCreditsToPerformAction("CompaniesManagement.Index"))
            {
            
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    viewToReturn = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompaniesManagement.Index", "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                 AddCreditsInsufficientMessage();                            

                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewToReturn = View(ViewName, Model);
                }
            }
            
            // A successful request returns IndexInternal's result, a failed full-page request
            // returns the main view, and a failed Ajax request returns the empty result.
            return viewToReturn;
        }
        
        /// <summary>
        /// The parameterless overload forwards LastCreated and a null for every criterion. With
        /// model storage enabled, all paging and flag values therefore come from
        /// SetModelDefaultValues.
        /// </summary>
        public ActionResult Index()
        {
            return Index(Models.CompaniesManagementPerspectiveEnum.LastCreated, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Process data given through Index action to the model for appropriate actions.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is replaced only when _givenPerspective has a value. Every other
            // stored argument is then written unconditionally, null included, so a null argument
            // clears its node until SetModelDefaultValues refills those that have defaults.
            if(_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = (Models.CompaniesManagementPerspectiveEnum)_givenPerspective;
            }
        
        ((ValueNodeBase<string, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.AllWords2Search).Value = _indexAllWords2Search;
        ((ValueNodeBase<int?, INode>)Model.PageNumber).Value = _indexPageNumber;
        ((ValueNodeBase<long?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.StartIdx).Value = _indexStartIdx;
        ((ValueNodeBase<long?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.EndIdx).Value = _indexEndIdx;
        ((ValueNodeBase<int?, INode>)Model.CurrentPagingStyle).Value = _indexCurrentPagingStyle;
        ((ValueNodeBase<bool?, INode>)Model.DisplayAdvancedParams).Value = _indexDisplayAdvancedParams;
        ((ValueNodeBase<AlneDex.Services.Community.Contracts.Companies.CompanySearchAllCompaniesOrderParamDataContract?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam).Value = _indexOrderParam;
        ((ValueNodeBase<bool?, INode>)Model.SearchExecuted).Value = _indexSearchExecuted;
        ((ValueNodeBase<DateTime?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.CreateDateFrom).Value = _indexCreateDateFrom;
        ((ValueNodeBase<DateTime?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.CreateDateTo).Value = _indexCreateDateTo;
        ((ValueNodeBase<string, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.Country).Value = _indexCountry;
        ((ValueNodeBase<string, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.VAT).Value = _indexVAT;
        ((ValueNodeBase<AlneDex.Services.Community.Contracts.Companies.CreationTypeDataContract?, INode>)((ValueNodeBase<AlneDex.Mvc.Community.Companies.Models.CompanySearchAllCompaniesQueryParametersModel, INode>)Model.SearchCriteria).Value.CreationType).Value = _indexCreationType;
        
        }
        #endregion
    }
}
