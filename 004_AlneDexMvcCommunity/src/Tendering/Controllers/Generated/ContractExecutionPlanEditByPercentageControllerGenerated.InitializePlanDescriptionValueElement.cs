/*
 * Builds and serves the read-only "edit by percentage" plan screen as a lazily created tree of
 * view elements. Each Initialize*Element method creates its element only while the backing field
 * is null, links it to an already-created parent field, and for containers fills the child
 * collection by calling the child's initializer before adding the child. InitializeElements runs
 * the base initialization, then the main form initializer, then the after-hook, and CleanElements
 * nulls the fields so the next pass rebuilds them. The View, Cancel and ChangeCurrentPerspective
 * actions share one gate of credit check, before meta-action, internal work, after meta-action and
 * crediting on success.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CertificateValidator.Client;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.ReferenceData.BusinessEntities;
using Newtonsoft.Json;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Links;
using Newtonsoft.Json.Linq;
using AlneDex.ReferenceData.Mvc.Client;
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Helpers;
using Newtonsoft.Json.Converters;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	public abstract partial class ContractExecutionPlanEditByPercentageControllerGenerated : CommunityControllerBase<ContractExecutionPlanEditByPercentageModel> {  
		#region Element Initializations

        /// <summary>
        /// Creates the disabled description text area. ParentElement is read from the cell field
        /// when this runs, so it stays null if the description row's second cell has not been
        /// initialized yet.
        /// </summary>
        public virtual void InitializePlanDescriptionValueElement() {
            // One wrapper object serves as both HelpText and Title, so both start empty and refer
            // to the same instance.
            var helpText = new StringValueWrapper(@"");
            // Later calls leave an existing element untouched, including its Value, until
            // CleanElements resets the field.
            if (_txaPlanDescriptionValue == null) {
            	_txaPlanDescriptionValue = new MVCViewTextArea("Community.Tendering.ContractExecutionPlanEditByPercentage.txaPlanDescriptionValue") {
            		Controller = this,
            		Id = "txaPlanDescriptionValue",
					Name = "txaPlanDescriptionValue",
            		ValueNode = () => Model.Description,
            		IsEnabled = false,
            		ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2,
            		HelpText = helpText,
            		Title = helpText,
					Value = Model.Description, 
	            };
            
                // Only a non-null model node that is itself enabled gets a node identifier
                // carrying the element name. The element's own IsEnabled = false plays no part in
                // this check.
                if (Model.Description != null && Model.Description.IsEnabled) {
                    var identifier = new MVCViewElementNodeIdentifier(Model.Description) { Name = "txaPlanDescriptionValue" };
                    Model.Description.NodeId = identifier;
                }
            }
        }

        /// <summary>
        /// Third cell of the description row, styled for validation output. It has no children and
        /// its parent is the description row field as it stands at this call.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRowPlanDescriptionCell3Element() {
        	if (_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3 == null) {
        		_fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3 = new MVCViewTableCell() {
        			Controller = this,
        			Id = "fdsCreatePlanFieldset_tblSectionTable_trRowPlanDescription_tdCell3",
        			CssClass = "Validation",
        			ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription
				};
        	}
        }

        /// <summary>
        /// Builds the row that holds the cancel button. The row field is assigned before the cell
        /// initializer runs, so the cell can take this row as its parent.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRow4Element() {
        	if (_fdsCreatePlanFieldsetTblSectionTableTrRow4 == null) {
        		_fdsCreatePlanFieldsetTblSectionTableTrRow4 = new MVCViewTableRow() { 
        			Controller = this,
        			Id = "fdsCreatePlanFieldset_tblSectionTable_trRow4",
        			ParentElement = _fdsCreatePlanFieldsetTblSectionTable 
				};
				// A new collection is needed before Add, because the row object is created without
				// cells.
				_fdsCreatePlanFieldsetTblSectionTableTrRow4.Cells = new MVCViewTableCellCollection();
            	// Runs before Add so the cell field is non-null when it is put into the
            	// collection.
            	InitializeCreatePlanFieldsetSectionTableRow4Cell1Element();
				_fdsCreatePlanFieldsetTblSectionTableTrRow4.Cells.Add(_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1);
        	}
        }

        /// <summary>
        /// Single label-styled cell spanning three columns. Its only child is the cancel button.
        /// </summary>
        public virtual void InitializeCreatePlanFieldsetSectionTableRow4Cell1Element() {
        	if (_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1 == null) {
        	  	_fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1 = new MVCViewTableCell() { 
            		Controller = this,
            		Id = "fdsCreatePlanFieldset_tblSectionTable_trRow4_tdCell1",
            		CssClass = "Label",
            		ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow4,
            		ColumnSpan = new IntValueWrapper(3)
        		};
	            _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            	// The button's ParentElement reads this cell field, which is already assigned at
            	// this point, so the button links back to this cell.
            	InitializeCancelButtonElement();
	            _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1.ChildElements.Add(_btnCancelButton);
	             _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1.ColumnSpan = new IntValueWrapper(3);
        	}
        }

        /// <summary>
        /// Creates the cancel button, whose help text, title and visible text all share one
        /// "Cancel" wrapper. It wires a click trigger to the Cancel action.
        /// </summary>
        public virtual void InitializeCancelButtonElement() {
            if (_btnCancelButton == null) {
                var helpText = new StringValueWrapper(@"Cancel");
	            _btnCancelButton = new MVCViewButton("Community.Tendering.ContractExecutionPlanEditByPercentage.btnCancelButton") {
	            	Controller = this,
	            	Id = "btnCancelButton",
            		CssClass = "pull-right btn btn-link PaddingRight5",
	            	ParentElement = _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1,
	            	HelpText = helpText,
	            	Title = helpText,
					Text = helpText,
        		};
				// This branch runs only when the button text is a StringFormatValueWrapper. Each
				// format argument becomes an entry with an empty key, and its value is the
				// argument's value or an empty string when it has none. Example: arguments "A" and
				// one without a value give [{key:"",value:"A"},{key:"",value:""}] in the
				// data-sentencevalues attribute.
				if (_btnCancelButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>(); 
					var wrapper = _btnCancelButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> customArg in wrapper.Values) {
						sentenceValues.Add(new { 
							key = String.Empty, 
							value = customArg.HasValue ? customArg.Value : String.Empty }
						);
					}
					_btnCancelButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
	            // Clicking sends an Ajax GET to this controller's Cancel action in AREA_NAME and
	            // blocks the form while it runs.
	            var onClickTriggers = _btnCancelButton.OnClick;
				onClickTriggers.Add(
           			new MVCViewElementCallActionTrigger { 
               			AreaName = AREA_NAME, 
               			ControllerName = "ContractExecutionPlanEditByPercentage", 
               			ActionName = "Cancel", 
               			UseAjax = true, 
               			BlockForm=true, 
               			Method = HttpVerbs.Get
					}
				);					
	            // The service action key passed here is the same string that Cancel uses for its
	            // credit check.
	            GetServiceActionConfiguration(new List<string> { "ContractExecutionPlanEditByPercentage.Cancel" }, _btnCancelButton);
            }
        }

        /// <summary>
        /// The after-hook runs last, so an override of OnAfterInitializeElements sees the elements
        /// created by the base class and by the main form initializer.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            InitializeMainFormElement();
			OnAfterInitializeElements();
        }

        /// <summary>
        /// Supplies perspective-specific placeholder text. Only the View perspective with key
        /// "Title" yields a value. Example: View and "Title" give "View Plan" and, when an element
        /// is passed, its sentence code is set. Any other key or perspective returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element=null) {
            IValueWrapper<string> result=null;
            switch (Model.CurrentPerspective) {    
                case ContractExecutionPlanEditByPercentagePerspectiveEnum.View:
                    if (key == "Title") {
                        result = new StringValueWrapper(@"View Plan");
                        if (element != null)
                           element.SetSentenceCode(@"Community.Tendering.ContractExecutionPlanEditByPercentage.View_Title");
                    }
                    break;
                default: 
                    break;
            }
            return result;
        }

        /// <summary>
        /// Mirrors the placeholder lookup for help text. View with "Title" returns an empty wrapper
        /// rather than null, and every other combination returns null.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> result=null;
            switch (Model.CurrentPerspective) {    
                case ContractExecutionPlanEditByPercentagePerspectiveEnum.View:
                    if (key == "Title") {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                default: 
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same rule for tooltips: an empty wrapper for View with "Title", and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> result=null;
            switch (Model.CurrentPerspective) {    
                case ContractExecutionPlanEditByPercentagePerspectiveEnum.View:
                    if (key == "Title") {
                        result = new StringValueWrapper(@"");
                    }
                    break;
                default: 
                    break;
            }
            return result;
        }

        /// <summary>
        /// Every initializer skips work while its field is set, so this reset must run before
        /// rebuilding the tree against a new model. Otherwise the elements keep their old parents
        /// and captured values.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
            _fdsCreatePlanFieldset = null;
            _fdsCreatePlanFieldsetTblSectionTable = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRow1 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell1 = null;
            _lblPlanTypeLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell2 = null;
            _lblPlanTypeValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRow1TdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReference = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell1 = null;
            _lblPlanReferenceLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell2 = null;
            _txtPlanReferenceValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanReferenceTdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowState = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell1 = null;
            _lblPlanStateLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell2 = null;
            _lblPlanStateValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowStateTdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDate = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell1 = null;
            _lblExpectedDeliveryDateLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell2 = null;
            _dtmbExpectedDeliveryDateValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedExecutionDateTdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDate = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell1 = null;
            _lblRealDeliveryDateLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell2 = null;
            _dtmbRealDeliveryDateValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealExecutionDateTdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecution = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell1 = null;
            _lblExpectedExecutionLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell2 = null;
            _nbxExpectedExecutionValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowExpectedPercentageOfExecutionTdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecution = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell1 = null;
            _lblRealExecutionLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell2 = null;
            _nbxRealPercentageValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowRealPercentageOfExecutionTdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescription = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell1 = null;
            _lblPlanDescriptionLabel = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell2 = null;
            _txaPlanDescriptionValue = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRowPlanDescriptionTdCell3 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRow4 = null;
            _fdsCreatePlanFieldsetTblSectionTableTrRow4TdCell1 = null;
            _btnCancelButton = null;

        }
        #endregion Element Initializations
        #region Fill Model from the View

        /// <summary>
        /// Intentionally empty so that derived classes can supply defaults. The View action calls
        /// it after the bound arguments have been applied.
        /// </summary>
        protected override void SetModelDefaultValues() {
			// Override in derived class to set default values of the view model
        }

        /// <summary>
        /// No model attributes are set here. The View action still calls it between model creation
        /// and argument binding, so an override runs at that point.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }

        /// <summary>
        /// No form fields are copied into the model unless a derived class overrides this method.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
	  	}
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        private void MainFormExtensibleAttributesUpdate() {
        }
        #endregion Fill Model from the View
        #region Model Instantiation Methods
        /// <summary>
        /// Always starts the model with the View init action. The nullable perspective field is
        /// passed as it is.
        /// </summary>
        protected override ContractExecutionPlanEditByPercentageModel CreateModel() {
            return new ContractExecutionPlanEditByPercentageModel(ContractExecutionPlanEditByPercentageInitActionEnum.View, _currentPerspective);
        }
        #endregion Model Instantiation Methods  
        #region Actions
        /// <summary>
        /// Entry point for the screen. All arguments are stored in fields, and CS0618, the
        /// obsolete-member warning, is suppressed around those writes. Only the contract model key
        /// and the detail identifier are bound to the model by ProcessViewBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? planId, string planIdentifier, string contractModelKey, string contractDetailUniqueIdentitifier, bool? fromSalesContract) {
#pragma warning disable CS0618
            _viewPlanId=planId;
            _viewPlanIdentifier=planIdentifier;
            _viewContractModelKey=contractModelKey;
            _viewContractDetailUniqueIdentitifier=contractDetailUniqueIdentitifier;
            _viewFromSalesContract=fromSalesContract;
#pragma warning restore CS0618
            // With model storage enabled, a fresh model is built. A null current perspective falls
            // back to Default through the int casts. Defaults are applied after argument binding,
            // so a SetModelDefaultValues override sees the bound values and can overwrite them.
            // The context URL is updated last.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                Model=new ContractExecutionPlanEditByPercentageModel(ContractExecutionPlanEditByPercentageInitActionEnum.View, (ContractExecutionPlanEditByPercentagePerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)ContractExecutionPlanEditByPercentagePerspectiveEnum.Default) );
                AfterModelInstanciation();
                InitializeModelAttributes();                
	            ProcessViewBoundArguments();
                SetModelDefaultValues();
                 UpdateCurrentContextUrl();
            }
            // Stays an empty result for Ajax requests that fail the credit or before-action
            // checks, so nothing is rendered for them.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractExecutionPlanEditByPercentage.View")) {
                // The after meta-action runs whenever the internal action ran. Credit is recorded
                // only if IsActionSuccesful reports success afterwards.
                if (ExecuteBeforeActionMetaAction("View")) {
                	result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractExecutionPlanEditByPercentage.View", "ContractExecutionPlanEditByPercentage", "Community");
                    }                    
                } else {                	
	                // On a blocked action, non-Ajax requests still render the page with a freshly
	                // initialized element tree, so the failure message can be shown.
	                AddExecuteBeforeActionFailedMessage("View");
					if(!Request.IsAjaxRequest()) {		
                		InitializeElements();
	        			result=View(ViewName, Model);
	                }
                }
            } else {
                // Insufficient credits follow the same path: a message is added, and only
                // full-page requests re-render.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {		
                	InitializeElements();
        			result=View(ViewName, Model);
                }
            }
			return result;
        }


        /// <summary>
        /// Initializes the model first. A pending redirect returns an empty result without building
        /// elements. When AvoidInitializingElements is set, the view is returned with no element or
        /// view-action initialization.
        /// </summary>
        protected virtual ActionResult ViewInternal() {
			InitModel();
			if (IsRequestBeingRedirected) {
				return new EmptyResult();				
			} else if (!AvoidInitializingElements) {
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
        }

		
		/// <summary>
		/// Copies only the two string arguments into the model's value wrappers. Model must already
		/// exist here, which the View action ensures by creating it first.
		/// </summary>
		protected virtual void ProcessViewBoundArguments() {	
#pragma warning disable CS0618
			Model.ContractModelKey.Value = _viewContractModelKey;
			Model.ContractDetailUniqueIdentitifier.Value = _viewContractDetailUniqueIdentitifier;
#pragma warning restore CS0618
		}
		/// <summary>
		/// Perspective is always appended first, so later arguments always use '&amp;'. Example:
		/// perspective View with only ContractModelKey set gives
		/// "Tendering/ContractExecutionPlanEditByPercentage/View?Perspective=View&amp;ContractModelKey="
		/// followed by the key wrapper's string form.
		/// </summary>
		protected virtual string GetViewHyperLink() {
            var link = new System.Text.StringBuilder();
            bool firstArgument = true;
            link.Append("Tendering/ContractExecutionPlanEditByPercentage/View");
            link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            firstArgument = false;
            if (Model.ContractModelKey.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("ContractModelKey={0}", Model.ContractModelKey);
                firstArgument = false;

            }
            if (Model.ContractDetailUniqueIdentitifier.HasValue) {
                link.Append(firstArgument ? '?' : '&');
                link.AppendFormat("ContractDetailUniqueIdentitifier={0}", Model.ContractDetailUniqueIdentitifier);
                firstArgument = false;

            }	
            return link.ToString();        }
		
		/// <summary>
		/// Returns null when there is no model or the init action is anything other than View. Only
		/// View has a link builder.
		/// </summary>
		protected override string GetHyperLink() {
		    string hyperLink = null;
		    if (Model != null) {
		        switch (Model.InitAction) {
		            case ContractExecutionPlanEditByPercentageInitActionEnum.View:
		                hyperLink = GetViewHyperLink();
		                break;
		        }
		    }
		    return hyperLink;
		}
        /// <summary>
        /// With no model the Default page id is returned. With a model whose perspective is neither
        /// Default nor View the result is null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if(Model!=null)
            {
                switch(Model.CurrentPerspective)
                {                       
                    case ContractExecutionPlanEditByPercentagePerspectiveEnum.Default:
                        pageId = "12004160";
                        break;
                    case ContractExecutionPlanEditByPercentagePerspectiveEnum.View:
                        pageId = "12004179";
                        break;
                }
            	}
            else
            {
                pageId = "12004160";
            }
            return pageId;
        }

        /// <summary>
        /// Unlike GetPageId, a missing model gives null here rather than the Default package id.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if(Model!=null)
            {
                switch(Model.CurrentPerspective)
                {                       
                    case ContractExecutionPlanEditByPercentagePerspectiveEnum.Default:
                        packageId = "tendering.12004160";
                        break;
                    case ContractExecutionPlanEditByPercentagePerspectiveEnum.View:
                        packageId = "tendering.12004179";
                        break;
                }
            }
            return packageId;
        }
        /// <summary>
        /// Same credit and meta-action gate as View. There are no bound arguments and no model
        /// re-creation before the checks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel() {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractExecutionPlanEditByPercentage.Cancel")) {
                if (ExecuteBeforeActionMetaAction("Cancel")) {
                	result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractExecutionPlanEditByPercentage.Cancel", "ContractExecutionPlanEditByPercentage", "Community");
                    }                    
                } else {                	
	                AddExecuteBeforeActionFailedMessage("Cancel");
					if(!Request.IsAjaxRequest()) {		
                		InitializeElements();
	        			result=View(ViewName, Model);
	                }
                }
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {		
                	InitializeElements();
        			result=View(ViewName, Model);
                }
            }
			return result;
        }


        /// <summary>
        /// The result of the Cancel action is whatever CloseModal returns. This is the target of
        /// the button's Ajax trigger.
        /// </summary>
        protected virtual ActionResult CancelInternal() {
			return CloseModal();
        }
		
        /// <summary>
        /// Stores the popup model key, then binds arguments and updates the context URL only when
        /// model storage is enabled. The existing model is not replaced before the credit check,
        /// unlike in View.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeCurrentPerspective(string popupModelKey) {
#pragma warning disable CS0618
            _changeCurrentPerspectivePopupModelKey=popupModelKey;
#pragma warning restore CS0618
            if (ModelStorageEnabled) {
                ProcessChangeCurrentPerspectiveBoundArguments();
                 UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ContractExecutionPlanEditByPercentage.ChangeCurrentPerspective")) {
                if (ExecuteBeforeActionMetaAction("ChangeCurrentPerspective")) {
                	result = ChangeCurrentPerspectiveInternal();
                    ExecuteAfterActionMetaAction("ChangeCurrentPerspective");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractExecutionPlanEditByPercentage.ChangeCurrentPerspective", "ContractExecutionPlanEditByPercentage", "Community");
                    }                    
                } else {                	
	                AddExecuteBeforeActionFailedMessage("ChangeCurrentPerspective");
					if(!Request.IsAjaxRequest()) {		
                		InitializeElements();
	        			result=View(ViewName, Model);
	                }
                }
            } else {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {		
                	InitializeElements();
        			result=View(ViewName, Model);
                }
            }
			return result;
        }

        #endregion Actions
    }
}
