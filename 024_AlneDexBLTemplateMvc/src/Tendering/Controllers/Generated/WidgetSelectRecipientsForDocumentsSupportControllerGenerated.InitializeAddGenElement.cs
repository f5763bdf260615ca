namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Dynamic;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Validators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;    
    using Fenlalio.CommonLibrary.MetaModels.Models;    
    using Fenlalio.CommonLibrary.MetaModels.Documents;    
    using Fenlalio.CommonLibrary.MetaModels.Fields;    
	using System.Linq.Expressions;
    using Fenlalio.ReferenceData.Entities;
    using AlneDex.Mvc.Community.Interests;
    using AlneDex.Mvc.Marketplace.Tendering;
    /// <summary>Generated abstract acton controller of the type WidgetSelectRecipientsForDocumentsSupportController for the MVC Model WidgetSupplierDocumentsModel generated from the business component Fenlalio.BusinessLine.Tendering. Inherits the abstract support base controller type BusinessLineSupportControllerBase.</summary>
    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsModel>
    {
        /// <summary>
        /// Initializes the Add MVC view element
        /// </summary>
        public virtual void InitializeAddGenElement()
        {
            // The button is built once; later calls keep the existing instance until CleanElements
            // resets it to null.
            if (_btnAddGen == null)
            {
                var btnAddGenTitle = new StringValueWrapper("Add");
                this._btnAddGen = new MVCViewButton(@"BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.btnAddGen")
                {
                                      Controller = this,
                    Id = @"btnAddGen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                   HelpText = btnAddGenTitle,
                   Title = btnAddGenTitle,
                   Text = btnAddGenTitle
                };
            // Only a formatted text gets sentence values; the plain "Add" wrapper above never
            // enters this branch unless the text is replaced elsewhere.
            if (_btnAddGen.Text is StringFormatValueWrapper)
            {
                List<object> sentence = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _btnAddGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
                {
                    // Each format value becomes an entry with an empty separator; a value without
                    // content is written as an empty string so the entry count matches the format
                    // values.
                    sentence.Add(new
                        {
                            separator = string.Empty,
                            value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
                        });
                }
                _btnAddGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentence);
            }
                // The trigger is added inside the null check, so it is registered once per button
                // instance and clicks do not stack duplicate triggers.
                _btnAddGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = @"Add",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name = "grdCompaniesMatchingResultsSelection", Value = new MVCViewSelectionArgumentValue(){ GridId = GetId("grdCompaniesMatchingResults"), MultiSelection = true}}})
                });
                // Connects the button to the service action configuration under this key, which
                // must stay in step with the Add action name.
                GetServiceActionConfiguration(new string[] {   @"WidgetSelectRecipientsForDocumentsSupport.Add" }, this._btnAddGen);
            }
        }
        
        /// <summary>
        /// Initializes the Send MVC view element
        /// </summary>
        public virtual void InitializeSendGenElement()
        {
            if (_btnSendGen == null)
            {
                var btnSendGenTitle = new StringValueWrapper("Send");
                this._btnSendGen = new MVCViewButton(@"BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.btnSendGen")
                {
                                      Controller = this,
                    Id = @"btnSendGen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons,
                   HelpText = btnSendGenTitle,
                   Title = btnSendGenTitle,
                   Text = btnSendGenTitle
                };
            if (_btnSendGen.Text is StringFormatValueWrapper)
            {
                List<object> sentence = new List<object>();
                StringFormatValueWrapper stringFormatValueWrapper = _btnSendGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> stringValueWrapper in stringFormatValueWrapper.Values)
                {
                    sentence.Add(new
                        {
                            separator = string.Empty,
                            value = stringValueWrapper.HasValue ? stringValueWrapper.Value : string.Empty
                        });
                }
                _btnSendGen.Attributes["data-sentencevalues"] =  JsonHelper.SerializeToHtmlAttribute(sentence);
            }
                // Send uses GET with no arguments, so it acts on the recipients already stored in
                // the model, not on the current grid selection.
                _btnSendGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = @"SendDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // The key must stay in step with the SendDocuments action name.
                GetServiceActionConfiguration(new string[] {   @"WidgetSelectRecipientsForDocumentsSupport.SendDocuments" }, this._btnSendGen);
            }
        }
        
        /// <summary>
        /// Initializes all view elements.
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are created before the main form, whose children may refer to them.
            base.InitializeElements();
            
            // Initialize MainForm
            InitializeMainFormElement();
            // Runs last so its hook sees the complete element tree.
            OnAfterInitializeElements();
        }
		
        /// <summary>
        /// Clears all initialized elements
        /// </summary>
        protected virtual void CleanElements()
        {
                // Resets every element to null so the next InitializeElements builds a fresh tree
                // instead of reusing buttons with triggers already attached.
                _frmMainForm = null;
                    _frmMainFormTblContainerTable = null;
                    _frmMainFormTblContainerTableTrRow1 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
                        _spnSearchForCompaniesToSendTheDocGen = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = null;
                            _lblSearch1Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = null;
                            _txtAllWords2Search1Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3 = null;
                            _btnGoGen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell1 = null;
                            _lblCompanyName2Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell2 = null;
                            _txtCompanyName3Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2TdCell3 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell1 = null;
                            _spnVAT2Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell2 = null;
                            _txtVAT3Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3TdCell3 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell1 = null;
                            _spnDUNS2Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell2 = null;
                            _txtDUNS3Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4TdCell3 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell1 = null;
                            _spnCountry1Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell2 = null;
                            _selCountry2FId = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5TdCell3 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator2TdCell1 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRow = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCell = null;
                        _fdsSelectedRecipientsFieldSet1P2Gen = null;
                        _tblCompaniesMessageRecipientsTable = null;
                            _spnNoneSelected1Gen = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrSelectedRecipientsRowTdSelectedRecipientsSelectedCellBrkBreakLine = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
                            
                            _btnCancelGen = null;
                            
                            _btnAddGen = null;
                            
                            _btnSendGen = null;
            
        }
        
        /// <summary>
        /// Sets missing values of the model to their default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // A name is applied only when none is present, so a value supplied earlier is kept.
            if (!Model.CustomSupplierBusinessCardName.HasValue)
            {
                Model.CustomSupplierBusinessCardName.Value=@"RequestViewBusinessCard";
            }
        }
        
        /// <summary>
        /// Initializes all MVC model attributes with new instances.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // The recipients collection starts as an empty node with its child nodes initialized,
            // so the "none selected" state has a list to read.
            Model.CompaniesMessageRecipients.Value= new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SelectedMessageRecipientModelValueNode>();
            Model.CompaniesMessageRecipients.Value.InitializeChildNodes();
            // Criteria start empty; SearchCompanies fills them when model storage is enabled.
            Model.CompaniesMessageRecipientsSearchCriteria.Value= new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
        }
        
        /// <summary>
        /// Fills the model data with the form data of the main generated MVC view form MainForm.
        /// </summary>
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
        /// Creates the navigation URL to the Index view of the action controller
        /// </summary>
        /// <returns>Navigation URL to the Index view of the action controller</returns>       
         [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
                // A missing model closes the modal instead of rendering a view with no data.
                if (Model == null)
                { 
                    return this.CloseModal();
                }

                // Stays empty if the before-action hook fails during an Ajax request.
                ActionResult actionResult= new EmptyResult();

                // executes the event of the meta layer before invoking the action
                if (ExecuteBeforeActionMetaAction(@"Index"))
                {
                   actionResult = IndexInternal();

                    // executes the event of the meta layer after invoking the action
                    ExecuteAfterActionMetaAction(@"Index");
                }
                else
                {
                    // action execution failed
                    AddExecuteBeforeActionFailedMessage(@"Index");
                    // On an Ajax call only the failure message is added and an empty result is
                    // returned; a full request rebuilds the elements so the page can render again.
                    if (!Request.IsAjaxRequest())
                    {
                        // elements are intitialized here in order to be recreated on page reload
                        // (if the problem wouldn't occur during the initialization of the elements then there's no need for reinitialization)
                        InitializeElements();
						// Elements are rebuilt only on this failure path, because the
						// before-action hook may have stopped before they were created.
						actionResult = View(this.ViewName, this.Model); 
                    }
                }
                return actionResult;
        }

        /// <summary>Handler executed when invoking the Index action. Invoked because of executing the Index action, probably from another action with redirection.</summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions(); 
            
            return View(this.ViewName, this.Model);
        }					
    
        /// <summary>
        /// Creates the navigation URL to the Cancel view of the action controller
        /// </summary>
        /// <returns>Navigation URL to the Cancel view of the action controller</returns>       
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
				if (Model == null)
				{ 
					return this.CloseModal();
				}

				ActionResult actionResult = new EmptyResult();
					
				// executes the event of the meta layer before invoking the action
				if (ExecuteBeforeActionMetaAction(@"Cancel"))
				{
					actionResult = CancelInternal();

					// executes the event of the meta layer after invoking the action
					ExecuteAfterActionMetaAction(@"Cancel");
				}
				else
				{
					// action execution failed
					AddExecuteBeforeActionFailedMessage(@"Cancel");
					if (!Request.IsAjaxRequest())
					{
						// elements are intitialized here in order to be recreated on page reload
						// (if the problem wouldn't occur during the initialization of the elements then there's no need for reinitialization)
						InitializeElements();
						actionResult = View(this.ViewName, this.Model); 
					}
				}
				return actionResult;
        }

        /// <summary>Handler executed when invoking the Cancel action. Invoked because of executing the Cancel action, probably from another action with redirection.</summary>
        protected virtual ActionResult CancelInternal()
        {
            return this.CloseModal();
        }					
    
        /// <summary>
        /// Creates the navigation URL to the SearchCompanies view of the action controller
        /// </summary>
        /// <returns>Navigation URL to the SearchCompanies view of the action controller</returns>       
            [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SearchCompanies(string allWords2Search , string companyName , string vAT , string dUNS , string countryCode ) 
        {        
                _searchCompaniesAllWords2Search = allWords2Search;
                _searchCompaniesCompanyName = companyName;
                _searchCompaniesVAT = vAT;
                _searchCompaniesDUNS = dUNS;
                _searchCompaniesCountryCode = countryCode;
                

                // Search arguments reach the model only when model storage is enabled; they are
                // kept in fields first so ProcessSearchCompaniesBoundArguments can read them.
                if (ModelStorageEnabled)
                {
                    ProcessSearchCompaniesBoundArguments();
                    // Runs after the criteria are written so the stored context URL carries the
                    // new search values.
                    UpdateCurrentContextUrl();
                }

				if (Model == null)
                { 
                    return this.CloseModal();
                }

                ActionResult actionResult= new EmptyResult();

                // executes the event of the meta layer before invoking the action
                if (ExecuteBeforeActionMetaAction(@"SearchCompanies"))
                {
                   actionResult = SearchCompaniesInternal();

                    // executes the event of the meta layer after invoking the action
                    ExecuteAfterActionMetaAction(@"SearchCompanies");
                }
                else
                {
                    // action execution failed
                    AddExecuteBeforeActionFailedMessage(@"SearchCompanies");
                    if (!Request.IsAjaxRequest())
                    {
                        // elements are intitialized here in order to be recreated on page reload
                        // (if the problem wouldn't occur during the initialization of the elements then there's no need for reinitialization)
                        InitializeElements();
						actionResult = View(this.ViewName, this.Model); 
                    }
                }
                return actionResult;
        }

        /// <summary>Handler executed when invoking the SearchCompanies action. Invoked because of executing the SearchCompanies action, probably from another action with redirection.</summary>
        protected virtual ActionResult SearchCompaniesInternal()
        {
            InitializeElements();
            InitializeViewActions(); 
            
            return View(this.ViewName, this.Model);
        }	
       
       /// <summary>Processes the bound arguments for the SearchCompanies action</summary>
       protected virtual void ProcessSearchCompaniesBoundArguments()
       {
          // Assumes InitializeModelAttributes has already created the criteria object; a null
          // criteria value would throw here.
          Model.CompaniesMessageRecipientsSearchCriteria.Value.AllWords2Search.Value = _searchCompaniesAllWords2Search;
          Model.CompaniesMessageRecipientsSearchCriteria.Value.CompanyName.Value = _searchCompaniesCompanyName;
          Model.CompaniesMessageRecipientsSearchCriteria.Value.VAT.Value = _searchCompaniesVAT;
          Model.CompaniesMessageRecipientsSearchCriteria.Value.DUNS.Value = _searchCompaniesDUNS;
          // Each criterion is overwritten, so an omitted query parameter clears that criterion to
          // null rather than keeping the previous search.
          Model.CompaniesMessageRecipientsSearchCriteria.Value.CountryCode.Value = _searchCompaniesCountryCode;
 
       }
   
        /// <summary>
        /// Creates the navigation URL to the Add view of the action controller
        /// </summary>
        /// <returns>Navigation URL to the Add view of the action controller</returns>       
            [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Add(string grdCompaniesMatchingResultsSelection ) 
        {        
                
                // Selection arguments are applied only when model storage is enabled and a model
                // is present; otherwise the posted selection is ignored and the Add view renders
                // with the model as it stands.
                if (ModelStorageEnabled && Model != null)
                {
                    // Replaces the selected recipients with the parsed grid selection, so the list
                    // holds only what was checked when Add was clicked.
                    ProcessAddSelectionArguments(grdCompaniesMatchingResultsSelection);
                    UpdateCurrentContextUrl();
                }

				if (Model == null)
                { 
                    return this.CloseModal();
                }

                ActionResult actionResult= new EmptyResult();

                // executes the event of the meta layer before invoking the action
                if (ExecuteBeforeActionMetaAction(@"Add"))
                {
                   actionResult = AddInternal();

                    // executes the event of the meta layer after invoking the action
                    ExecuteAfterActionMetaAction(@"Add");
                }
                else
                {
                    // action execution failed
                    AddExecuteBeforeActionFailedMessage(@"Add");
                    if (!Request.IsAjaxRequest())
                    {
                        // elements are intitialized here in order to be recreated on page reload
                        // (if the problem wouldn't occur during the initialization of the elements then there's no need for reinitialization)
                        InitializeElements();
						actionResult = View(this.ViewName, this.Model); 
                    }
                }
                return actionResult;
        }

        /// <summary>Handler executed when invoking the Add action. Invoked because of executing the Add action, probably from another action with redirection.</summary>
        protected virtual ActionResult AddInternal()
        {
            InitializeElements();
            InitializeViewActions(); 
            
            return View(this.ViewName, this.Model);
        }	
       
       /// <summary>Processes the OnClick MVC execution arguments generated for the Add action</summary>
       protected virtual void ProcessAddSelectionArguments(string grdCompaniesMatchingResultsSelection)
       {
         Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
       }
   
        /// <summary>
        /// Creates the navigation URL to the SendDocuments view of the action controller
        /// </summary>
        /// <returns>Navigation URL to the SendDocuments view of the action controller</returns>       
            [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SendDocuments() 
        {        
        
				if (Model == null)
                { 
                    return this.CloseModal();
                }

                ActionResult actionResult= new EmptyResult();

                // executes the event of the meta layer before invoking the action
                if (ExecuteBeforeActionMetaAction(@"SendDocuments"))
                {
                   actionResult = SendDocumentsInternal();

                    // executes the event of the meta layer after invoking the action
                    ExecuteAfterActionMetaAction(@"SendDocuments");
                }
                else
                {
                    // action execution failed
                    AddExecuteBeforeActionFailedMessage(@"SendDocuments");
                    if (!Request.IsAjaxRequest())
                    {
                        // elements are intitialized here in order to be recreated on page reload
                        // (if the problem wouldn't occur during the initialization of the elements then there's no need for reinitialization)
                        InitializeElements();
						actionResult = View(this.ViewName, this.Model); 
                    }
                }
                return actionResult;
        }

        /// <summary>Handler executed when invoking the SendDocuments action. Invoked because of executing the SendDocuments action, probably from another action with redirection.</summary>
        protected virtual ActionResult SendDocumentsInternal()
        {
            InitializeElements();
            InitializeViewActions(); 
            
            return View(this.ViewName, this.Model);
        }	
    
        /// <summary>
        /// Creates the navigation URL to the CompaniesSearchMatchingResultsGoToPage view of the action controller
        /// </summary>
        /// <returns>Navigation URL to the CompaniesSearchMatchingResultsGoToPage view of the action controller</returns>       
            [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CompaniesSearchMatchingResultsGoToPage(int startIdx , int endIdx , int pageNumber , AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSupplierDocumentsInitActionEnum? currentInitAction , string grdCompaniesMatchingResultsSelection ) 
        {        
                // The grid selection is copied into the model before the null check below, so a
                // null model with storage enabled fails here rather than closing the modal.
                Model.SelectedCompaniesMessageRecipients.SetValueFromSelectionList(ParseGridSelection(grdCompaniesMatchingResultsSelection));
			
				if ((!ModelStorageEnabled) && (Model == null))
				{
                    // Set before InitializeModel so that rebuilding the model for a paging request
                    // skips the init transaction.
                    AvoidCallingInitTransaction = true; 
					InitializeModel();
				}

				// The model may still be null here when storage is enabled; paging runs anyway,
				// unlike the other actions, which close the modal on a null model.
				return CompaniesSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
    
        /// <summary>
        /// Creates the navigation URL to the CompaniesSearchMatchingResultsOrderBy view of the action controller
        /// </summary>
        /// <returns>Navigation URL to the CompaniesSearchMatchingResultsOrderBy view of the action controller</returns>       
            [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CompaniesSearchMatchingResultsOrderBy(string columnId , string sort , string grdCompaniesMatchingResultsSelection ) 
        {        
				// Sorting currently returns an empty result, and the grid selection passed in is
				// not applied to the model.
				return CompaniesSearchMatchingResultsOrderByInternal(columnId, sort, grdCompaniesMatchingResultsSelection);
        }

        /// <summary>Handler executed when invoking the CompaniesSearchMatchingResultsOrderBy action. Invoked because of executing the CompaniesSearchMatchingResultsOrderBy action, probably from another action with redirection.</summary>
        protected virtual ActionResult CompaniesSearchMatchingResultsOrderByInternal(string columnId , string sort , string grdCompaniesMatchingResultsSelection )
        {
            // Returns no content, so the client receives an empty response for a sort request.
            return new EmptyResult();
        }	
        
        /// <summary>
        /// Whether the controller is a support controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                // Always true for this controller.
                return true;
            }
        }

        protected WidgetSelectRecipientsForDocumentsSupportControllerGenerated()
        {
        }

        private MVCViewElement GetAllWords2SearchElement()
        {
            return _txtAllWords2Search1Gen;
        }
    }
}
