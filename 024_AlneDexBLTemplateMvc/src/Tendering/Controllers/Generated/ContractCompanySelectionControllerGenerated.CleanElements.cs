/*
 * Base controller for a tendering screen that lets the user search for and select companies to
 * invite. Each of its three POST actions (Index, Filter and CompanyInvitationSearch) can rebuild
 * the model when model storage is enabled, fill the model's attribute objects, and apply default
 * values. The action's work then runs behind a credit check and a pair of before and after
 * meta-actions. The internal action methods run InitModel and render the view unless a redirect is
 * under way. CompanyInvitationSearch first keeps its request arguments in fields and copies them
 * into the model before defaults are applied. The link builders produce relative URLs back to each
 * action, carrying the perspective and, for the search, every model value that is set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Text;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Regenerate code? If the controller name is NOT changed, 
    /// you don't need to do anything else. Your changes will 
    /// be preserved. Regenerate code? If the controller name
    /// is changed, you have to change controller name reference
    /// (MVC/gpBLContractInvitationSearch.cs). Your changes 
    /// will be preserved.
    /// </summary>
    public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel>
    {
        /// <summary>
        /// Internal CleanElements method to set to null all 
        /// MVCViewElements, in order to speed up the 
        /// finalization.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every view element reference of the screen is dropped here, following the layout
            // tree from the outer form down to the result buttons; each assignment stands alone,
            // so the order of these lines has no effect on the outcome.
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            _spnSearchForCompanyToSelectGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidget = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell1 = null;
            _lblSearchGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell2 = null;
            _txtAllWords2Search = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchRowTdCell3 = null;
            // The category invitation block follows: a label, a grid with a category row, and an
            // add-categories link.
            _trCategoryInvitationTableRow = null;
            _trCategoryInvitationTableRowTdCell1 = null;
            _spnCategoryInvitationTableLabel = null;
            _trCategoryInvitationTableRowTdCell2 = null;
            _tblCategoryInvitationTableGrid = null;
            _tblCategoryInvitationTableGridTrCategoriesGridRow = null;
            _tblCategoryInvitationTableGridTrCategoriesGridRowTdCell1 = null;
            _tblCategoryInvitationTableGridTrCategoriesButtonsRow = null;
            _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1 = null;
            _tblCategoryInvitationTableGridTrCategoriesButtonsRowTdCell1DivDiv1 = null;
            _lnkAddNewCategories = null;
            // The region invitation block follows: a label, a grid with a region search row
            // holding a text box and a remove image, and an add-region link.
            _trRegionInvitationTableRow = null;
            _trRegionInvitationTableRowTdCell1 = null;
            _spnRegionInvitationTableLabel = null;
            _trRegionInvitationTableRowTdCell2 = null;
            _tblRegionInvitationTableGrid = null;
            _trRegionsSearchRow = null;
            _trRegionsSearchRowTdCell1 = null;
            _txtRegionSearch = null;
            _trRegionsSearchRowTdCell1LitSpacer = null;
            _imgRemoveRegionImg = null;
            _tblRegionInvitationTableGridTrRegionButtonsRow = null;
            _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1 = null;
            _tblRegionInvitationTableGridTrRegionButtonsRowTdCell1DivDiv1 = null;
            _lnkAddRegion = null;
            // The usual-supplier block follows: a label and a radio button group; after it come
            // the search buttons row and the results and create-new areas.
            _trUsualSupplierInvitationRow = null;
            _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell1 = null;
            _spnUsualSuppliersSelectionLabel = null;
            _trUsualSupplierInvitationRowTdUsualSupplierInvitationCell2 = null;
            _rdbgUsualSupplierInvitationRadioButton = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell2 = null;
            _btnSearchCompanies = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchOptionsRowTdCell1TblSearchWidgetTrSearchOptionsButtonsRowTdCell3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivSingleCompaniesSearchMatchingResultsDiv = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSearchResultsRowTdCell1DivMultipleCompaniesSearchMatchingResultsDiv = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell1 = null;
            _spnIfYouDontFindTheSupplierThatYoGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrCreateNewCompanyRowTdCell1TblTable1TrRow1TdCell2 = null;
            _btnCreateNewGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRow = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrResultButtonsRowTdCell1DivButtons = null;
            _btnCancelGen = null;
            _btnSelectGen = null;
            _btnSelectGenCompany = null;
        }
        
        #region Initialize Model Values
        /// <summary>
        /// Set when the values are null.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Defaults are applied only where a value is missing, so anything already set is kept;
            // for example, a UseUsualSupplierListFilter of true stays true, while an unset one
            // becomes false.
            if (!Model.UseUsualSupplierListFilter.HasValue)
                Model.UseUsualSupplierListFilter.Value = false;

            // "CALVALIO" is the categorization system used when the request gives none.
            if (!Model.CategorizationSystem.HasValue)
                Model.CategorizationSystem.Value = "CALVALIO";

            // This dereferences ContractCompanySearchCriteria.Value, so InitializeModelAttributes
            // must run first to create that object; every action in this class calls it just
            // before this method. An unset search text becomes an empty string rather than staying
            // unset.
            if (!Model.ContractCompanySearchCriteria.Value.AllWords2Search.HasValue)
                Model.ContractCompanySearchCriteria.Value.AllWords2Search.Value = "";

            // In CompanyInvitationSearch this runs after the request arguments are bound, so a
            // request without canShowEvaluationColumn ends with false here.
            if (!Model.CanShowEvaluationColumn.HasValue)
                Model.CanShowEvaluationColumn.Value = false;
        }
		 
        #endregion
        
        #region Initialize Model
        /// <summary>
        /// Initializes the model and all of its template structures 
        /// and elements.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Each tree node gets InitializeChildNodes directly after it is created, before any
            // other code reads the model.
            Model.CompanySearchCategories.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModelValueNode>();
            Model.CompanySearchCategories.Value.InitializeChildNodes();
            
            // The location search model is created empty here and needs no further setup call.
            Model.LocationSearch.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel();
            
            Model.ContractCompanySelection.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.ContractCompanySelection.Value.InitializeChildNodes();
            
            // This object must exist before SetModelDefaultValues runs, because that method sets
            // AllWords2Search on it.
            Model.ContractCompanySearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
					
            // In CompanyInvitationSearch this value is overwritten straight afterwards by the
            // bound rootCode argument.
            Model.CountryRootCode.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            
		 }
        #endregion

        #region Main Form (MainForm)
        /// <summary>
        /// Called by the MVC framework when the client tries to load the 
        /// Main Form form.
        /// </summary>
        /// <param name="frmData"></param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
		}
		
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		#endregion
        
        #region CreateModel Override
        /// <summary>
        /// Creates a new object of type ContractCompanySelectionModel.
        /// Must be overriden to call the the correct constructor, since
        /// it is a generic parameter.
        /// </summary>
        /// <returns></returns>
        protected override Models.ContractCompanySelectionModel CreateModel()
        {
            // The model is built from the controller's current init action and perspective, so it
            // matches whichever action is running.
            return new Tendering.Models.ContractCompanySelectionModel(_currentInitAction, _currentPerspective);
        }
        #endregion
        #region Index (Razor Action)

        /// <summary>
        /// The ContractCompanySelection screen's Razor action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Index()
        {
            
            // When model storage is enabled, a fresh model is built for this request; otherwise,
            // setup of the existing model is left to InitModel inside IndexInternal.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is fixed to Index. The perspective falls back to Default when
                // _currentPerspective has no value; for example, a request with no perspective
                // gets a model with the Default perspective.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel((Models.ContractCompanySelectionInitActionEnum?)Models.ContractCompanySelectionInitActionEnum.Index,(Models.ContractCompanySelectionPerspectiveEnum?)(_currentPerspective.HasValue ? (int?)_currentPerspective.Value : (int?)Models.ContractCompanySelectionPerspectiveEnum.Default));
                AfterModelInstanciation();
                // Attributes are created before defaults are applied, because
                // SetModelDefaultValues reads the search criteria object that
                // InitializeModelAttributes creates.
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            
            // EmptyResult stays the result for AJAX requests that fail a check, so those requests
            // get no view.
            ActionResult Result = new EmptyResult();
            
            // The credit check is keyed by the screen and action name; without credits, the action
            // body never runs.
            if (HasCreditsToPerformAction("ContractCompanySelection.Index"))
			{
                // A false result from the before meta-action skips IndexInternal, the after
                // meta-action and the credit charge.
                if (ExecuteBeforeActionMetaAction("Index"))
				{
					Result = IndexInternal();
     
					// The after meta-action runs after the view result is produced and before any
					// credit is charged.
					ExecuteAfterActionMetaAction("Index");

                    // Credits are charged only when the action is reported successful; the key
                    // combines ScreenCode with the screen and action name.
                    if(IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper
                            .CreditViewAction(this, ScreenCode + ".ContractCompanySelection.Index", "ContractCompanySelection", "BusinessLine");

                }
                else
                {
                    // On a non-AJAX request the user still sees the screen, with elements
                    // initialized so the failure message can be displayed.
                    AddExecuteBeforeActionFailedMessage("Index");
                    
                    if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						Result = View(ViewName, Model);
					}
					
                }
            }
            else
            {
                // The same fallback as the failed meta-action case: a message is added, and only
                // non-AJAX requests render the view.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					Result = View(ViewName, Model);
				}
            }
           
			
           	// The result is the view, or an EmptyResult for a redirect or for a failed AJAX
           	// request.
           	return Result;
        }
        
		/// <summary>
		/// ContractCompanySelection's internal Index action. This will allow
		///  overrides and custom behavior injections.
		/// </summary>
        protected virtual ActionResult IndexInternal()
        {

            // InitModel is called even when the model was just rebuilt above, and it runs before
            // the redirect check so that it can start a redirect.
            InitModel();

            // When a redirect is in progress, an EmptyResult is returned so that no view is
            // rendered over it.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
			// Subclasses can set AvoidInitializingElements to render the view without building
			// elements and view actions.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
                InitializeViewActions();
			}
            
			return View(ViewName, Model);
        }

        /// <summary>
        /// Generates the link that will be used by the module to 
        /// change to the Index screen.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sbHyperLink = new StringBuilder();

            // The path is relative, with no leading slash; for example, it becomes
            // "Tendering/ContractCompanySelection/Index?Perspective=" followed by the model's
            // current perspective.
            sbHyperLink.Append("Tendering/ContractCompanySelection/Index");

            sbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sbHyperLink.ToString();
        }
        #endregion
        
        #region Filter (Razor Action)

        /// <summary>
        /// The ContractCompanySelection screen's Razor action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Filter()
        {
            
            // Same setup as Index, except that the model's init action is Filter.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // As in Index, the perspective falls back to Default when _currentPerspective is
                // unset.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel((Models.ContractCompanySelectionInitActionEnum?)Models.ContractCompanySelectionInitActionEnum.Filter,(Models.ContractCompanySelectionPerspectiveEnum?)(_currentPerspective.HasValue ? (int?)_currentPerspective.Value : (int?)Models.ContractCompanySelectionPerspectiveEnum.Default));
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }
            
            ActionResult Result = new EmptyResult();
            
            // Credits are checked under the Filter action key, which is separate from Index, so
            // each action is gated and charged on its own.
            if (HasCreditsToPerformAction("ContractCompanySelection.Filter"))
			{
                if (ExecuteBeforeActionMetaAction("Filter"))
				{
					// FilterInternal follows the same steps as IndexInternal, and subclasses can
					// override it independently.
					Result = FilterInternal();
     
					ExecuteAfterActionMetaAction("Filter");

                    // The charge key ends in ".ContractCompanySelection.Filter", so Filter views
                    // are counted apart from Index views.
                    if(IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper
                            .CreditViewAction(this, ScreenCode + ".ContractCompanySelection.Filter", "ContractCompanySelection", "BusinessLine");

                }
                else
                {
                    // On failure, only non-AJAX requests get the rendered screen; AJAX requests
                    // receive the EmptyResult.
                    AddExecuteBeforeActionFailedMessage("Filter");
                    
                    if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						Result = View(ViewName, Model);
					}
					
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					Result = View(ViewName, Model);
				}
            }
           
			
           	return Result;
        }
        
		/// <summary>
		/// ContractCompanySelection's internal Filter action. This will allow
		///  overrides and custom behavior injections.
		/// </summary>
        protected virtual ActionResult FilterInternal()
        {

            // The model is initialized before the redirect check, in the same order as
            // IndexInternal.
            InitModel();

            // A pending redirect wins over rendering.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
			// The same opt-out flag as IndexInternal, which skips both element and view action
			// setup.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
                InitializeViewActions();
			}
            
			return View(ViewName, Model);
        }

        /// <summary>
        /// Generates the link that will be used by the module to 
        /// change to the Filter screen.
        /// </summary>
        protected virtual string GetFilterHyperLink()
        {
            StringBuilder sbHyperLink = new StringBuilder();

            // For example, this yields "Tendering/ContractCompanySelection/Filter?Perspective="
            // followed by the current perspective.
            sbHyperLink.Append("Tendering/ContractCompanySelection/Filter");

            sbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return sbHyperLink.ToString();
        }
        #endregion
        
        #region CompanyInvitationSearch (Razor Action)

        /// <summary>
        /// The ContractCompanySelection screen's Razor action.
        /// </summary>
        /// <param name="pPI">string</param>
        /// <param name="supplierBusinessCardName">string</param>
        /// <param name="canShowEvaluationColumn">bool?</param>
        /// <param name="filterByGeographicArea">bool?</param>
        /// <param name="filterByUsualSupplierList">bool?</param>
        /// <param name="categorizationSystem">string</param>
        /// <param name="invitationConfigId">long?</param>
        /// <param name="rootCode">string</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CompanyInvitationSearch(string pPI,string supplierBusinessCardName,bool? canShowEvaluationColumn,bool? filterByGeographicArea,bool? filterByUsualSupplierList,string categorizationSystem,long? invitationConfigId,string rootCode)
        {
            
            // Attribute parameters binding
            _companyInvitationSearchPPI = pPI;
            // Arguments are kept in fields first because the model they belong to is only created
            // further down; ProcessCompanyInvitationSearchBoundArguments then reads these fields.
            _companyInvitationSearchSupplierBusinessCardName = supplierBusinessCardName;
            _companyInvitationSearchCanShowEvaluationColumn = canShowEvaluationColumn;
            _companyInvitationSearchFilterByGeographicArea = filterByGeographicArea;
            _companyInvitationSearchFilterByUsualSupplierList = filterByUsualSupplierList;
            _companyInvitationSearchCategorizationSystem = categorizationSystem;
            _companyInvitationSearchInvitationConfigId = invitationConfigId;
            _companyInvitationSearchRootCode = rootCode;
            
            // If model storage is disabled, the stored fields are not copied into a model here and
            // no defaults are applied.
            if (ModelStorageEnabled)
            {   
                BeforeModelInstanciation();
                // Here the model's init action is CompanyInvitationSearch, with the same Default
                // perspective fallback as the other actions.
                Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.ContractCompanySelectionModel((Models.ContractCompanySelectionInitActionEnum?)Models.ContractCompanySelectionInitActionEnum.CompanyInvitationSearch,(Models.ContractCompanySelectionPerspectiveEnum?)(_currentPerspective.HasValue ? (int?)_currentPerspective.Value : (int?)Models.ContractCompanySelectionPerspectiveEnum.Default));
                AfterModelInstanciation();
                InitializeModelAttributes();

                // Bound arguments are copied into the model before SetModelDefaultValues runs, so
                // only values the request left out fall back to the defaults. If the order were
                // swapped, the defaults would be overwritten by nulls from missing parameters. For
                // example, a request without categorizationSystem still ends up with "CALVALIO", and
                // one with canShowEvaluationColumn=true keeps true.
                ProcessCompanyInvitationSearchBoundArguments();
                // Defaults run after binding so that only missing arguments are filled in.
                SetModelDefaultValues(); 
                // The context URL is updated last, once the bound values and defaults are both in
                // place.
                UpdateCurrentContextUrl();
            }
            
            ActionResult Result = new EmptyResult();
            
            // Credits are checked under the CompanyInvitationSearch key.
            if (HasCreditsToPerformAction("ContractCompanySelection.CompanyInvitationSearch"))
			{
                if (ExecuteBeforeActionMetaAction("CompanyInvitationSearch"))
				{
					// The bound arguments are already in the model when the internal action runs,
					// so an override can read them.
					Result = CompanyInvitationSearchInternal();
     
					ExecuteAfterActionMetaAction("CompanyInvitationSearch");

                    // Charging happens only after the after meta-action and only on success.
                    if(IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper
                            .CreditViewAction(this, ScreenCode + ".ContractCompanySelection.CompanyInvitationSearch", "ContractCompanySelection", "BusinessLine");

                }
                else
                {
                    // The failure path keeps the bound model, so a non-AJAX request renders the
                    // screen with the submitted values.
                    AddExecuteBeforeActionFailedMessage("CompanyInvitationSearch");
                    
                    if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						Result = View(ViewName, Model);
					}
					
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					Result = View(ViewName, Model);
				}
            }
           
			
           	return Result;
        }
        
		/// <summary>
		/// ContractCompanySelection's internal CompanyInvitationSearch action. This will allow
		///  overrides and custom behavior injections.
		/// </summary>
        protected virtual ActionResult CompanyInvitationSearchInternal()
        {

            // The same sequence as the other internal actions: initialize the model, stop on
            // redirect, then build elements and render.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
			if (!AvoidInitializingElements)
			{
				InitializeElements();
                InitializeViewActions();
			}
            
			return View(ViewName, Model);
        }
        	/// <summary>
          /// Uses the _companyInvitationSearch variables to 
          /// bind to the Model.
          /// </summary>
          protected virtual void ProcessCompanyInvitationSearchBoundArguments()
          {
              // All eight values are copied, including nulls for arguments the request omitted. Of
              // these, only CanShowEvaluationColumn and CategorizationSystem get defaults
              // afterwards; for example, a missing pPI leaves PPI null.
              Model.PPI.Value = _companyInvitationSearchPPI;
              Model.SupplierBusinessCardName.Value = _companyInvitationSearchSupplierBusinessCardName;
              Model.CanShowEvaluationColumn.Value = _companyInvitationSearchCanShowEvaluationColumn;
              Model.FilterByGeographicArea.Value = _companyInvitationSearchFilterByGeographicArea;
              Model.FilterByUsualSupplierList.Value = _companyInvitationSearchFilterByUsualSupplierList;
              Model.CategorizationSystem.Value = _companyInvitationSearchCategorizationSystem;
              Model.InvitationConfigId.Value = _companyInvitationSearchInvitationConfigId;
              // The rootCode argument goes into CountryRootCode, replacing the node created in
              // InitializeModelAttributes.
              Model.CountryRootCode.Value = _companyInvitationSearchRootCode;
          }
         /// <summary>
        /// Generates the link that will be used by the module to 
        /// change to the CompanyInvitationSearch screen.
        /// </summary>
        protected virtual string GetCompanyInvitationSearchHyperLink()
        {
            // The link is built from the model's current values, so it reflects defaults as well
            // as request arguments; for example, CategorizationSystem appears as CALVALIO when the
            // request gave none.
            StringBuilder sbHyperLink = new StringBuilder();

            sbHyperLink.Append("Tendering/ContractCompanySelection/CompanyInvitationSearch");

            sbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // hasParameters starts false and is set back to false after each pair, so every
            // appended pair is joined with '&' after the Perspective pair. For example, with PPI
            // "a b" and InvitationConfigId 7, the link gains "&PPI=a+b&InvitationConfigId=7".
            var hasParameters = false;
                  if (Model.PPI.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      // String values are URL-encoded before they are appended; the bool and long
                      // values further down are appended as formatted, without encoding.
                      sbHyperLink.AppendFormat("PPI={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.PPI)));
                      hasParameters = false;
                  }

                  // Each value is appended only when it is set, so absent values leave no empty
                  // parameter in the link.
                  if (Model.SupplierBusinessCardName.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      sbHyperLink.AppendFormat("SupplierBusinessCardName={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SupplierBusinessCardName)));
                      hasParameters = false;
                  }

                  // Once defaults have run, this value is always set, so the link always carries
                  // it.
                  if (Model.CanShowEvaluationColumn.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      sbHyperLink.AppendFormat("CanShowEvaluationColumn={0}", Model.CanShowEvaluationColumn);
                      hasParameters = false;
                  }

                  if (Model.FilterByGeographicArea.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      sbHyperLink.AppendFormat("FilterByGeographicArea={0}", Model.FilterByGeographicArea);
                      hasParameters = false;
                  }

                  if (Model.FilterByUsualSupplierList.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      sbHyperLink.AppendFormat("FilterByUsualSupplierList={0}", Model.FilterByUsualSupplierList);
                      hasParameters = false;
                  }

                  // CALVALIO fills this value when the request left it out, so after defaults the
                  // link includes CategorizationSystem.
                  if (Model.CategorizationSystem.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      sbHyperLink.AppendFormat("CategorizationSystem={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.CategorizationSystem)));
                      hasParameters = false;
                  }

                  if (Model.InvitationConfigId.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      // Long values such as the invitation config id contain only digits and an
                      // optional sign, so they need no encoding.
                      sbHyperLink.AppendFormat("InvitationConfigId={0}", Model.InvitationConfigId);
                      hasParameters = false;
                  }

                  if (Model.CountryRootCode.HasValue)
                  {
                      sbHyperLink.Append(hasParameters ? '?' : '&');

                      // The query key is RootCode, not CountryRootCode, which matches the action's
                      // rootCode parameter name, so the link binds back to the same field.
                      sbHyperLink.AppendFormat("RootCode={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.CountryRootCode)));
                      hasParameters = false;
                  }

            return sbHyperLink.ToString();
        }
        #endregion

        #region Perspectives Internal
        /// <summary>
        /// Generates the value for the key PerspectivePlaceholderValue.
        /// </summary>
        /// <returns>The value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns null for every key and element, so callers receive no placeholder value from
            // this base implementation.
            IValueWrapper<string> ValuePlaceholder = null;
			
			var currentPerspective = Model.CurrentPerspective;
			
            return ValuePlaceholder;
        }
        /// <summary>
        /// Generates the value for the key PerspectivePlaceholderHelpText.
        /// </summary>
        /// <returns>The value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for every key, so no help text is supplied for any perspective.
            IValueWrapper<string> ValuePlaceholder = null;
			
			var currentPerspective = Model.CurrentPerspective;
			
            return ValuePlaceholder;
        }
        /// <summary>
        /// Generates the value for the key PerspectivePlaceholderToolTip.
        /// </summary>
        /// <returns>The value.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for every key, so no tooltip is supplied for any perspective.
            IValueWrapper<string> ValuePlaceholder = null;

            var currentPerspective = Model.CurrentPerspective;

            return ValuePlaceholder;
        }	   		
		#endregion
    }
}
