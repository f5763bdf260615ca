/*
 * Builds part of the team management page's view tree and handles the page's Index and PrintPDF
 * actions. Each element initializer creates its element only while its field is null, wires the
 * controller, id, width and parent, stores it in the field and then builds its children, so the
 * tree is assembled top-down and CleanElements can force a rebuild. Index first stores its query
 * arguments in fields, then creates the model and sets it up, then runs the action. PrintPDF
 * applies the posted form values to the model before running. Both actions then pass the same
 * credit check and before-action meta action, and charge credits only after a successful run.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Common; 
using System; 
using System.Linq;
using System.Web; 
using System.Web.Mvc; 
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common.Misc;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Security;
using Fenlalio.CommonLibrary.Common.Configuration;
using Newtonsoft.Json;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{ 
    public abstract partial class ProcedureProfileAdminTeamManagementControllerGenerated: BusinessLineManagementControllerBase<ProcedureProfileAdminTeamManagementModel>
    {
        /// <summary>
        /// Creates the separator cell of the boxes row only once, because the null check makes
        /// later calls do nothing until CleanElements clears the field. The parent is read from the
        /// boxes row field as it stands, so if that row has not been built yet the cell's
        /// ParentElement is null.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                var control = this;
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2";
                element.Width = new System.Web.UI.WebControls.Unit("2%");
                element.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                
                control._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = element;
            }
        }
        
        /// <summary>
        /// Builds the tools cell at 32% width and then its single child, the Tools link box, which
        /// is why the child initializer runs from inside this one.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                var control = this;
                var element = new MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell";
                element.Width = new System.Web.UI.WebControls.Unit("32%");
                element.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                
                // The field is assigned before the child initializer runs because that initializer
                // reads this field as its ParentElement. Assigning it after the call would give
                // the link box a null parent.
                control._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = element;
                // A new collection is created on each build, so the cell holds only the children
                // added below.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                // The box is added after its initializer has run. If the box field was already
                // set, the initializer skips creation and the existing instance is the one
                // attached here.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
            }
        }
        
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
            {
                // One empty wrapper instance is shared by HelpText and Title. Title is replaced
                // just after the field is stored, so only HelpText keeps the empty value.
                var emptyLink = new StringValueWrapper("");
                
                var control = this;
                var element =  new MVCViewLinkBoxWidget("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
                element.Controller = this;
                element.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools";
                element.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                element.HelpText = emptyLink;
                element.Title = emptyLink;
                control._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = element;
                // Title is set through the field, which refers to the same element assigned just
                // above, so this overwrites the empty title with "Tools".
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
                
            }
        }

    /// <summary>
    /// The base elements are built first, then the main form tree. After that the advanced search
    /// flag, the grid state, the extra folders and finally the after-initialize hook are applied,
    /// so the hook sees the finished tree.
    /// </summary>
    public override void InitializeElements()
    {
        base.InitializeElements();
        
        InitializeMainFormElement();
        
            // DisplayAdvancedParams holds a nullable bool: null leaves the widget's
            // ShowAdvancedSearch as it is, and a value is unwrapped twice. This line reads the
            // search widget field, so it relies on the main form build having set that field.
            if (Model.DisplayAdvancedParams.Value != null)
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
                SetGridState();
        AddExtraFolders();
        this.OnAfterInitializeElements();
    }


    
        /// <summary>
        /// Chooses the placeholder text by current perspective and key. Only perspective All with
        /// key "GridTitle" produces a value: "ALL Teams". When an element is given, it is also
        /// tagged with a sentence code. For example, All with "GridTitle" returns "ALL Teams",
        /// while All with any other key, or any other perspective, returns null and leaves the
        /// element untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> idRef = null;
            switch (Model.CurrentPerspective)
            {   
                case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                switch (key)
                {   
                    case "GridTitle":
                    idRef = new StringValueWrapper("ALL Teams");
                    if (element != null)
                    {
                        element.SetSentenceCode("BusinessLine.ProcedureProfile.ProcedureProfileAdminTeamManagement.All_GridTitle");
                    }
                    break;
                }
                break;
                default:
                break;
            }
            return idRef;
            
        }
    
        /// <summary>
        /// Mirrors the value lookup for help text. All with "GridTitle" yields an empty wrapper
        /// rather than null, and every other combination yields null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> idRef = null;
            switch (Model.CurrentPerspective)
            {   
                case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                switch (key)
                {   
                    case "GridTitle":
                    idRef = new StringValueWrapper("");
                    break;
                }
                break;
                default:
                break;
            }
            return idRef;
            
        }
    
        /// <summary>
        /// Same lookup for tooltips. An empty wrapper is returned for All with "GridTitle", and
        /// null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> idRef = null;
            switch (Model.CurrentPerspective)
            {   
                case ProcedureProfileAdminTeamManagementPerspectiveEnum.All:
                switch (key)
                {   
                    case "GridTitle":
                    idRef = new StringValueWrapper("");
                    break;
                }
                break;
                default:
                break;
            }
            return idRef;
            
        }
    
    /// <summary>
    /// Setting every element field to null makes each lazy initializer build a new element on its
    /// next call, which lets the whole tree be rebuilt from scratch. These include the separator,
    /// tools cell and tools box fields built above.
    /// </summary>
    protected virtual void CleanElements()
    {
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
            _txtAllWords2Search = null;
        _txtAllWords2SearchAdvanced = null;
        _txtName = null;
        _txtDescription = null;
        _txtReference = null;
        _selProcedureUniqueName = null;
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
        _lnkAllPerspectiveBoxLink = null;
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
        _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
    }

        
        /// <summary>
        /// Each default is written only when the model value has none, so values already bound from
        /// the request survive.
        /// </summary>
        protected  override void SetModelDefaultValues()
        {
            if (Model.CustomSearchMode.HasValue == false)
            {
                Model.CustomSearchMode.Value = false;    
            }
            
            if (Model.CurrentPagingStyle.HasValue == false)
            {
                Model.CurrentPagingStyle.Value = 0;  
            }
            if (Model.SearchExecuted.HasValue == false)
            {
                Model.SearchExecuted.Value = false;    
            }
            
            if (Model.DisplayAdvancedParams.HasValue == false)
            {
                Model.DisplayAdvancedParams.Value = false;    
            }
            if (Model.StartIndex.HasValue == false)
            {
                
                // Paging starts at index 1 while PageNumber starts at 0. With a
                // DefaultGridPageSize of 20, a fresh model covers indices 1 to 20 on page 0.
                Model.StartIndex.Value = 1;
            }

            if (Model.EndIndex.HasValue == false)
            {
                
                // The end index comes from the DefaultGridPageSize app setting. int.Parse throws
                // if the setting is absent or not an integer, so a model without an EndIndex
                // cannot get defaults in that case.
                Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if (Model.PageNumber.HasValue == false)
            {
                Model.PageNumber.Value = 0;
            }
            
        // This dereferences SearchCriteria.Value, which InitializeModelAttributes creates, so that
        // method must run first. The default order comes from the current perspective's name, for
        // example "All".
        if (Model.SearchCriteria.Value.OrderParam.HasValue == false)
        {
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
        }
        }

        /// <summary>
        /// Replaces the search criteria and the custom query result and column trees with new empty
        /// instances, discarding earlier contents. This is why Index calls it before applying bound
        /// arguments and defaults.
        /// </summary>
        protected override void InitializeModelAttributes()
        {

        Model.SearchCriteria.Value = new ProcedureTeamIndexedSearchAllQueryParametersModel();
        Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
        // This node has a property children list. We must initialize it
        Model.CustomQueryResult.Value.InitializeChildNodes();
        Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
        // This node has a property children list. We must initialize it
        Model.CustomQueryColumns.Value.InitializeChildNodes();
            }    

      
            
    /// <summary>
    /// When model storage is off and no model exists yet, a model is created before the posted form
    /// values are applied to it.
    /// </summary>
    public ActionResult PrintPDF(FormCollection frmData)
    {
        if (!ModelStorageEnabled && Model == null)
        {
            InitializeModel(false, null, null, null);
        }
        UpdateValueNodes(frmData);
        // Update main form methods
        MainFormUpdateReferenceDataVersionNorm();
        // EmptyResult is what returns when an Ajax request fails the credit or before-action
        // check. The message is still added, but no view is rendered.
        ActionResult actionResult = new EmptyResult();
        if (this.HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.PrintPDF"))
        {
            // The before-action meta action acts as a gate: only when it returns true do the
            // internal action and the after-action run.
            if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
            {
                actionResult = this.PrintPDFInternal(frmData);
                this.ExecuteAfterActionMetaAction("PrintPDF");
                if (IsActionSuccesful())
                {
                    // Credits are charged only after the after-action has run and
                    // IsActionSuccesful reports success. The key is ScreenCode followed by
                    // ".ProcedureProfileAdminTeamManagement.PrintPDF".
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileAdminTeamManagement.PrintPDF", "ProcedureProfileAdminTeamManagement", "BusinessLine");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("PrintPDF");
                if (!Request.IsAjaxRequest())
                {
                    // Non-Ajax failures rebuild the elements and re-render the page so that the
                    // added message can be shown.
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                actionResult = View(ViewName, Model);
            }
        }
        return actionResult;
    }
    
    /// <summary>
    /// The default implementation rebuilds the elements and renders the page view with the current
    /// model, and derived classes can override it.
    /// </summary>
    protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
    {
            InitializeElements();
            return View(ViewName, Model);
    }
        //Begin FillModel methods

        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {     
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {      
        }

                private void MainFormExtensibleAttributesUpdate()
        {
        }
        
    
        //End FillModelWithRequestData methods
        
        protected override ProcedureProfileAdminTeamManagementModel CreateModel()
        {
            // The model is created with the Index init action and whatever perspective Index last
            // stored in _currentPerspective, which may be null.
            return new ProcedureProfileAdminTeamManagementModel(ProcedureProfileAdminTeamManagementInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Every query argument is nullable or a string, so a missing parameter binds as null and
        /// is stored that way for ProcessIndexBoundArguments to handle.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(ProcedureProfileAdminTeamManagementPerspectiveEnum? perspective 
        ,
        string allWords2Search ,
        System.Nullable<int> pageNumber ,
        System.Nullable<long> startIdx ,
        System.Nullable<long> endIdx ,
        System.Nullable<int> currentPagingStyle ,
        System.Nullable<bool> displayAdvancedParams ,
        System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureTeams.ProcedureTeamIndexedSearchAllOrderParamDataContract> orderParam ,
        System.Nullable<bool> searchExecuted ,
        string name ,
        string description ,
        string reference ,
        string procedureUniqueName 
        )
        {
            // The arguments are kept in fields because they are applied only after the model
            // exists, either directly or through the callback passed to InitializeModel.
            _currentPerspective = perspective; 
            _indexAllWords2Search = allWords2Search;
            _indexPageNumber= pageNumber;
            _indexStartIdx= startIdx;
            _indexEndIdx= endIdx;
            _indexCurrentPagingStyle= currentPagingStyle;
            _indexDisplayAdvancedParams= displayAdvancedParams;
            _indexOrderParam= orderParam;
            _indexSearchExecuted= searchExecuted;
            _indexName= name;
            _indexDescription= description;
            _indexReference= reference;
            _indexProcedureUniqueName= procedureUniqueName;
            //Needs to be before ModelStorageEnabled if
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // With model storage on, a new model is always built. When no perspective was
                // given, it falls back to the enum value whose integer is 1.
                Model = new ProcedureProfileAdminTeamManagementModel(ProcedureProfileAdminTeamManagementInitActionEnum.Index, (ProcedureProfileAdminTeamManagementPerspectiveEnum?)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1) );
                AfterModelInstanciation();
                // The order matters: empty attributes first, then the bound arguments, then
                // defaults for whatever the arguments left unset, and only then the context URL.
                InitializeModelAttributes(); 
                ProcessIndexBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            else if( !ModelStorageEnabled && Model == null)
            {
                // Without model storage, a missing perspective falls back to All before the model
                // is created, so CreateModel receives a perspective.
                if (_currentPerspective == null)
                    _currentPerspective = ProcedureProfileAdminTeamManagementPerspectiveEnum.All;

                // ProcessIndexBoundArguments is passed as a callback rather than called here, so
                // InitializeModel decides when the stored arguments are applied.
                InitializeModel(true, this.ProcessIndexBoundArguments, null, null);
                // The page name comes from GetScreenLabelSentenceValue, called with ScreenCode and
                // "Team Management".
                Model.CurrentPageName= new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Team Management"));         }
            // When storage is off and a model already exists, neither branch above runs, so the
            // stored query arguments are not applied to it here.
            ActionResult actionResult = new EmptyResult();
            // Index uses the same gate as PrintPDF: credits first, then the before-action meta
            // action, with charging only on success.
            if (HasCreditsToPerformAction("ProcedureProfileAdminTeamManagement.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileAdminTeamManagement.Index", "ProcedureProfileAdminTeamManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        // Failure paths for non-Ajax requests return the rendered view directly,
                        // while Ajax requests fall through to the EmptyResult.
                        return View(ViewName, Model); 
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model); 
                }
            }
            return actionResult;
        }
    }
}
