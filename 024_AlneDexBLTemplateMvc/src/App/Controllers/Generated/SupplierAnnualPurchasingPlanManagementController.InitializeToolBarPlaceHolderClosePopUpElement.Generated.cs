namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
   using System;
   using System.Collections.Generic;
   using System.Linq;   
   using System.Linq.Expressions;
   using System.Text;
   using System.Web;
   using System.Web.Mvc;
   
   using Fenlalio.CommonLibrary.MvcBase.CRUD;
   using Fenlalio.CommonLibrary.MvcBase.CRUD.Expressions;
   
   using Fenlalio.CommonLibrary.MvcLib.AutoCompleteFilters;
   using Fenlalio.CommonLibrary.MvcLib.Controllers;
   using Fenlalio.CommonLibrary.MvcLib.Expressions;
   using Fenlalio.CommonLibrary.MvcLib.ViewConfiguration;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.BindingTargets;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Mapping;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Mapping.Base;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
   
   using Fenlalio.ReferenceData.Common;
   using Fenlalio.ReferenceData.Mvc;
      
   using Fenlalio.CommonLibrary.Common;
   using Fenlalio.CommonLibrary.Helpers;
   
   using Fenlalio.CommonLibrary.EntitiesBase;   
   using Fenlalio.CommonLibrary.EntitiesBase.CRUD;
   using Fenlalio.CommonLibrary.EntitiesBase.MetaAttributes;

   using Fenlalio.CommonLibrary.Services.Contracts;
   using Fenlalio.ReferenceData.Services.Contracts;
   using Fenlalio.ReferenceData.Contracts;
   using Fenlalio.ReferenceData.MetaModel;

   using Fenlalio.CommonLibrary.MetaModels;

   using Fenlalio.CommonLibrary.MvcLib;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContextMenus;
   using Newtonsoft.Json;    
   using Fenlalio.CommonLibrary.MvcLib.Controllers.ControllerInstances;
   

   using Fenlalio.CommonLibrary.MvcLib.Elements;
   using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ViewElements;
            
   using Fenlalio.Translator.Services.Contracts;
   using AlneDex.Services.Community.Contracts;
   using Fenlalio.CommonLibrary.MvcLib.Helpers;
   using AlneDex.BLTemplate.Services.Contracts;
   using AlneDex.BLTemplate.Services.Contracts.Exceptions;
   using AlneDex.BLTemplate.Services.Entities;

    using AlneDex.BLTemplate.Mvc.App.Models;

    
    ///<summary>
    ///Class that represents the generated functionality for the Controller: <see cref="AlneDex.BLTemplate.Mvc.App.Controllers.SupplierAnnualPurchasingPlanManagementController"/>
    ///</summary>
    public abstract class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Contains the logic to intialize the elements of: Element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            // Elements are created once and cached in fields; CleanElements sets these fields back
            // to null so the next initialization builds them again.
            if (_tbToolBarPlaceHolderBtnClosePopUp== null)
            {
                var staticElementHelpText = new StringValueWrapper("Close");
                
                var controller = this;
                // The close button is visible when the model asks for pop-up display or when this
                // controller runs as a support controller; the delegate reads
                // Model.DisplayViewAsPopup.Value.Value at render time, so that wrapper must hold a
                // value by then.
                var closePopUpButton = new MVCViewButton("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tbToolBar_btnClosePopUp")                
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = staticElementHelpText,
                    Text = staticElementHelpText,
                    
                    
                };
                controller._tbToolBarPlaceHolderBtnClosePopUp = closePopUpButton;
            
                // Only a format-string text carries sentence values; a plain StringValueWrapper,
                // as assigned above, skips this block and no data-sentencevalues attribute is
                // written.
                if(_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var deserializedSentenceValues = new List<object>();
                    var sentence = (_tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
            
                    foreach(var item in sentence.Values)
                    {
                        // Each empty sentence value is sent as an empty string, so the JSON array
                        // keeps one entry per placeholder and positions stay aligned with the
                        // format string.
                        deserializedSentenceValues.Add(new { Type = string.Empty, Value = (item.HasValue) ? item.Value : string.Empty });
                    }
            
                    // The list is serialized for an HTML attribute so the client can read the
                    // sentence values from the rendered element.
                    _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(deserializedSentenceValues);
                }

                {
                        // The click runs the client-side CloseModalSupportView method; no server
                        // action is posted.
                        var trigger = new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "CloseModalSupportView"
                        };
                    _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(trigger);
                }
            
                
            }
            
        }/// <summary>
        /// Contains the logic to intialize the elements of: Element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderBackElement()
        {
            // Same caching rule as the close button: the link is built only while the field is
            // null.
            if (_tbToolBarPlaceHolderLnkBack== null)
            {
                
                var controller = this;
                // The link shows "Cancel" and never opens a new window, because the delegate
                // always returns false.
                var backLink = new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.nullCancel")                
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tbToolBarPlaceHolder,
                    Text = new StringValueWrapper("Cancel"),
OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                    
                    
                };
                controller._tbToolBarPlaceHolderLnkBack = backLink;
            
                if(_tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    var deserializedSentenceValues = new List<object>();
                    var sentence = (_tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper);
            
                    foreach(var item in sentence.Values)
                    {
                        deserializedSentenceValues.Add(new { Type = string.Empty, Value = (item.HasValue) ? item.Value : string.Empty });
                    }
            
                    _tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(deserializedSentenceValues);
                }

                {
                        // On click the browser returns to Model.PreviousContextUrl; the delegate
                        // reads it when the trigger fires, so a URL set on the model after
                        // initialization is still honoured.
                        var trigger = new MVCViewElementRedirectToRefererTrigger()
                        {
                            Controller = this,
                            Referer = () => { return Model.PreviousContextUrl; }
                        };
                    _tbToolBarPlaceHolderLnkBack.OnClick.Add(trigger);
                }
            
            }
        }/// <summary>
        /// Contains the logic to intialize the elements of: Element
        /// </summary>
        public override void InitializeElements()
        {
            // Base elements are initialized first, then the main form, then the after-hook, so the
            // hook sees every element already built.
            base.InitializeElements();
            
            InitializeMainFormElement();
            
            OnAfterInitializeElements();
        }

        
        /// <summary>
        /// Overridable method to set a perspective-specific placeholder value for a given element. Should be overriden for all elements that may be used as a placholder. Provides support for the: Default perspective.
        /// Override this method to set your custom placeholder value.
        /// </summary>
        /// <param name="key">The key used to tell the elements apart.</param>
        /// <param name="element">The element that will use this placeholder.</param>
        /// <returns>The placeholder value that should be used with the provided element and perspective.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> placeholder = null;
            // Both perspectives leave the placeholder null; a derived controller must override
            // this method to supply a value.
            switch (Model.CurrentPerspective)
            {
                case SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Default:
                break;case SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Index:
                break;
            }

            return placeholder;
        }
        
        /// <summary>
        /// Overridable method to set a perspective-specific placeholder help text for a given element. Should be overriden for all elements that may be used as a placholder. Provides support for the: Default perspective.
        /// Override this method to set your custom placeholder help text.
        /// </summary>
        /// <param name="key">The key used to tell the elements apart.</param>
        /// <returns>The placeholder help text that should be used with the provided element and perspective.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholder = null;
            // Both perspectives return null here as well; an override supplies the help text.
            switch (Model.CurrentPerspective)
            {
                case SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Default:
                break;
                case SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Index:
                break;
            }

            return placeholder;
        }
        
        /// <summary>
        /// Overridable method to set a perspective-specific placeholder tool tip for a given element. Should be overriden for all elements that may be used as a placholder. Provides support for the: Default perspective.
        /// Override this method to set your custom placeholder tool tip.
        /// </summary>
        /// <param name="key">The key used to tell the elements apart.</param>
        /// <returns>The placeholder tool tip that should be used with the provided element and perspective.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholder = null;
            // Both perspectives return null here as well; an override supplies the tool tip.
            switch (Model.CurrentPerspective)
            {
                case SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Default:
                break;
                case SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Index:
                break;
            }

            return placeholder;
        }
        
        /// <summary>
        /// Cleans all element instance cache.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every cached element field is reset so the next initialization rebuilds the element
            // tree from the current model; a new field that is not added here keeps its old
            // instance.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrRowToolbar = null;
            _frmMainFormTblMainTableTrRowToolbarTdCell1 = null;
            _tbToolBar = null;
            _tbToolBarBtnClosePopUp = null;
            _tbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRowTitle = null;
            _frmMainFormTblMainTableTrRowTitleTdC1 = null;
            _spnPageTitle = null;
            _trRowSearch = null;
            _trRowSearchTdCell1 = null;
            _fdsSearchFields = null;
            _tblSearchFieldsTable = null;
            _trRowYear = null;
            _tdRowYearCell1 = null;
            _lblYearLabel = null;
            _tdRowYearCell2 = null;
            _selYearSelect = null;
            _spnspanRedYear = null;
            _tdRowYearCell3 = null;
            _trRowSearchFor = null;
            _tdRowSearchForCell1 = null;
            _lblSearchForLabel = null;
            _tdRowSearchForCell2 = null;
            _selSearchForSelect = null;
            _spnspanRedSearchFor = null;
            _tdRowSearchForCell3 = null;
            _trRowCategory = null;
            _tdRowCategoryCell1 = null;
            _lblCategoryLabel = null;
            _tdRowCategoryCell2 = null;
            _divCategoryDiv = null;
            _tagCategoryTag = null;
            _lnkCategoryLinkAdd = null;
            _spnspanRedCategories = null;
            _tdRowCategoryCell3 = null;
            _trRowEntity = null;
            _tdRowEntityCell1 = null;
            _lblEntityLabel = null;
            _tdRowEntityCell2 = null;
            _txtEntityBox = null;
            _tdRowEntityCell3 = null;
            _trRowLocation = null;
            _tdRowLocationCell1 = null;
            _lblLocationLabel = null;
            _tdRowLocationCell2 = null;
            _divLocationDiv = null;
            _tagLocationTag = null;
            _lnkLocationLinkAdd = null;
            _tdRowLocationCell3 = null;
            _trRowTotalValueFrom = null;
            _tdRowTotalValueFromCell1 = null;
            _lblTotalValueFromLabel = null;
            _tdRowTotalValueFromCell2 = null;
            _cbxTotalValueFromNumBox = null;
            _tdRowTotalValueFromCell3 = null;
            _trRowTotalValueTo = null;
            _tdRowTotalValueToCell1 = null;
            _lblTotalValueToLabel = null;
            _tdRowTotalValueToCell2 = null;
            _cbxTotalValueToNumBox = null;
            _tdRowTotalValueToCell3 = null;
            _trRowBeginDateFrom = null;
            _tdRowBeginDateFromCell1 = null;
            _lblBeginDateFromLabel = null;
            _tdRowBeginDateFromCell2 = null;
            _selBeginDateFromSelect = null;
            _tdRowBeginDateFromCell3 = null;
            _trRowBeginDateTo = null;
            _tdRowBeginDateToCell1 = null;
            _lblBeginDateToLabel = null;
            _tdRowBeginDateToCell2 = null;
            _selBeginDateToSelect = null;
            _tdRowBeginDateToCell3 = null;
            _trRowGlobalValueFrom = null;
            _tdRowGlobalValueFromCell1 = null;
            _lblGlobalValueFromLabel = null;
            _tdRowGlobalValueFromCell2 = null;
            _cbxGlobalValueFromNumBox = null;
            _tdRowGlobalValueFromCell3 = null;
            _trRowGlobalValueTo = null;
            _tdRowGlobalValueToCell1 = null;
            _lblGlobalValueToLabel = null;
            _tdRowGlobalValueToCell2 = null;
            _cbxGlobalValueToNumBox = null;
            _tdRowGlobalValueToCell3 = null;
            _frmMainFormTblMainTableTrRowButtons = null;
            _frmMainFormTblMainTableTrRowButtonsTdCellButton = null;
            _frmMainFormTblMainTableTrRowButtonsTdCellButtonDivButtons = null;
            _btnSearch = null;
            _btnReset = null;
            _btnExportLink = null;
            _btnExportCSVLink = null;
            _frmMainFormTblMainTableTrRowResults = null;
            _frmMainFormTblMainTableTrRowResultsTdCellResults = null;
            _frmMainFormTblMainTableTrRowResultsTdCellResultsDivGridDiv = null;
            _frmMainFormTblMainTableTrRowToolbarPlaceHolder = null;
            _frmMainFormTblMainTableTrRowToolbarPlaceHolderTdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
            _tbToolBarPlaceHolderLnkBack = null;
            
        }

        
        /// <summary>
        /// Sets the default values for the model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

        /// <summary>
        /// Initializes the model attributes.
        /// </summary>              
        protected override void InitializeModelAttributes()
        {
            
        }

        #region MainFormOnYearChanged

		/// <summary>
		/// Calls the controller action to execute the OnYearChanged ("On Year Changed") action.
		/// </summary>
		/// <param name="@frmData">The page's form data.</param>
        public ActionResult OnYearChanged(FormCollection frmData)
        {
            // Without model storage the model is not carried between requests, so it is rebuilt
            // before posted values are applied; with storage enabled the stored model is used.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(); //In order to manipulate model values in the after actions and elements management, a call to the model reinitialization is required.
            }
            // Posted form values are copied into the model before the credit check, so even a
            // refused action renders the view with the user's input.
            this.UpdateValueNodes(frmData);
                        
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			// The credit check comes first; only after it passes do the before-action meta action
			// and the internal action run.
			if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.OnYearChanged"))
			{
				if (ExecuteBeforeActionMetaAction("OnYearChanged"))
				{                    
					result = OnYearChangedInternal(@frmData);
					ExecuteAfterActionMetaAction("OnYearChanged");
                    
                    // Credits are charged only when the action reports success, using the key
                    // ScreenCode plus ".SupplierAnnualPurchasingPlanManagement.OnYearChanged".
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.OnYearChanged", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnYearChanged");
					// For AJAX requests the result stays an EmptyResult and only the message is
					// queued; a full request re-renders the view.
					if(!Request.IsAjaxRequest())
					{
                        InitializeElements();
						result = View(ViewName, Model);
					}
				}	
			}
			else
			{
                // When credits are short the internal action never runs and nothing is charged.
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					result = View(ViewName, Model);
				}
			}
            
			return result;
        }
        
        /// <summary>
        /// Contains the internal logic to execute the OnYearChanged ("On Year Changed") action.
        /// </summary>
		/// <param name="@frmData">The page's form data.</param>
        protected virtual ActionResult OnYearChangedInternal(FormCollection frmData)
        {
            // The view is rebuilt from the model as updated by the posted year.
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion
        #region MainFormOnSearchForChanged

		/// <summary>
		/// Calls the controller action to execute the OnSearchForChanged ("On Search For Changed") action.
		/// </summary>
		/// <param name="@frmData">The page's form data.</param>
        public ActionResult OnSearchForChanged(FormCollection frmData)
        {
            // Same flow as OnYearChanged: rebuild the model without storage, apply form data,
            // check credits, run, then charge on success.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(); //In order to manipulate model values in the after actions and elements management, a call to the model reinitialization is required.
            }
            this.UpdateValueNodes(frmData);
                        
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.OnSearchForChanged"))
			{
				if (ExecuteBeforeActionMetaAction("OnSearchForChanged"))
				{                    
					result = OnSearchForChangedInternal(@frmData);
					ExecuteAfterActionMetaAction("OnSearchForChanged");
                    
                    // Credit is charged under the OnSearchForChanged key only on success.
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.OnSearchForChanged", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnSearchForChanged");
					// AJAX callers receive an EmptyResult; full requests get the re-rendered view
					// with the message.
					if(!Request.IsAjaxRequest())
					{
                        InitializeElements();
						result = View(ViewName, Model);
					}
				}	
			}
			else
			{
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					result = View(ViewName, Model);
				}
			}
            
			return result;
        }
        
        /// <summary>
        /// Contains the internal logic to execute the OnSearchForChanged ("On Search For Changed") action.
        /// </summary>
		/// <param name="@frmData">The page's form data.</param>
        protected virtual ActionResult OnSearchForChangedInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion
        #region MainFormSearch

		/// <summary>
		/// Calls the controller action to execute the Search ("Search") action.
		/// </summary>
		/// <param name="@frmData">The page's form data.</param>
        public ActionResult Search(FormCollection frmData)
        {
            // Same flow as the other actions; the model must exist before form values are applied
            // to it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(); //In order to manipulate model values in the after actions and elements management, a call to the model reinitialization is required.
            }
            this.UpdateValueNodes(frmData);
                        
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			// Search is gated on credits; an unsuccessful action is never charged.
			if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.Search"))
			{
				if (ExecuteBeforeActionMetaAction("Search"))
				{                    
					result = SearchInternal(@frmData);
					ExecuteAfterActionMetaAction("Search");
                    
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.Search", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Search");
					if(!Request.IsAjaxRequest())
					{
                        InitializeElements();
						result = View(ViewName, Model);
					}
				}	
			}
			else
			{
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					result = View(ViewName, Model);
				}
			}
            
			return result;
        }
        
        /// <summary>
        /// Contains the internal logic to execute the Search ("Search") action.
        /// </summary>
		/// <param name="@frmData">The page's form data.</param>
        protected virtual ActionResult SearchInternal(FormCollection frmData)
        {
            // The generated search only re-renders the view; a derived controller overrides this
            // to load results.
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion
        #region MainFormResetSearch

		/// <summary>
		/// Calls the controller action to execute the ResetSearch ("Reset Search") action.
		/// </summary>
		/// <param name="@frmData">The page's form data.</param>
        public ActionResult ResetSearch(FormCollection frmData)
        {
            // Same flow as the other actions, including the credit check for a reset.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(); //In order to manipulate model values in the after actions and elements management, a call to the model reinitialization is required.
            }
            this.UpdateValueNodes(frmData);
                        
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.ResetSearch"))
			{
				if (ExecuteBeforeActionMetaAction("ResetSearch"))
				{                    
					result = ResetSearchInternal(@frmData);
					ExecuteAfterActionMetaAction("ResetSearch");
                    
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.ResetSearch", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearch");
					if(!Request.IsAjaxRequest())
					{
                        InitializeElements();
						result = View(ViewName, Model);
					}
				}	
			}
			else
			{
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					result = View(ViewName, Model);
				}
			}
            
			return result;
        }
        
        /// <summary>
        /// Contains the internal logic to execute the ResetSearch ("Reset Search") action.
        /// </summary>
		/// <param name="@frmData">The page's form data.</param>
        protected virtual ActionResult ResetSearchInternal(FormCollection frmData)
        {
            // The generated reset only re-renders the view; clearing the fields is left to an
            // override.
            InitializeElements();
            return View(ViewName, Model);
        } 

        #endregion
        #region MainFormExportAll

		/// <summary>
		/// Calls the controller action to execute the ExportAll ("Export All") action.
		/// </summary>
		/// <param name="@frmData">The page's form data.</param>
        public ActionResult ExportAll(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(); //In order to manipulate model values in the after actions and elements management, a call to the model reinitialization is required.
            }
            this.UpdateValueNodes(frmData);
					// Convert.ToInt64 returns 0 when "id" is absent from the form, but throws a
					// FormatException on a non-numeric value, before the credit check runs.
					_exportAllid = Convert.ToInt64(Request.Form["id"]);
					// Convert.ToString yields null when "pPI" is absent, so readers of this field
					// must allow null.
					_exportAllPPI = Convert.ToString(Request.Form["pPI"]);
            
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			// Export is credit-checked and charged on success like the other actions.
			if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.ExportAll"))
			{
				if (ExecuteBeforeActionMetaAction("ExportAll"))
				{                    
					result = ExportAllInternal(@frmData);
					ExecuteAfterActionMetaAction("ExportAll");
                    
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.ExportAll", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ExportAll");
					if(!Request.IsAjaxRequest())
					{
                        InitializeElements();
						result = View(ViewName, Model);
					}
				}	
			}
			else
			{
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					result = View(ViewName, Model);
				}
			}
            
			return result;
        }
        
        /// <summary>
        /// Contains the internal logic to execute the ExportAll ("Export All") action.
        /// </summary>
		/// <param name="@frmData">The page's form data.</param>
        protected virtual ActionResult ExportAllInternal(FormCollection frmData)
        {
            // The generated export only re-renders the view; producing the file is left to an
            // override.
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion
        

        #region MainFormFillModel
        /// <summary>
        /// Instantiates the ViewElements mapped to the Controller Properties.
        /// </summary>
        /// <param name="frmData">The form collection with the data from the HTTP POST.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion

        #region MainFormReferenceDataUpdate


		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
        #endregion

		#region MainFormExtensibleAttributes

		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		#endregion

        #region Perspective Management
        /// <summary>
        /// Returns the model instance creating all of the props necessary to display the view.
        /// </summary>
        protected override SupplierAnnualPurchasingPlanManagementModel CreateModel()
        {
            // The model always starts from the Index init action with the current perspective,
            // which may be null.
            return new SupplierAnnualPurchasingPlanManagementModel(SupplierAnnualPurchasingPlanManagementInitActionEnum.Index, _currentPerspective);
        }
        #endregion

        #region Index
        /// <summary>
        /// Initial Action, that executes when the SupplierAnnualPurchasingPlanManagement page is navigated to.
        /// </summary>
        /// <returns>An action that renders the HTML required to display the view.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            
            // With model storage enabled a fresh model is built on every GET of Index, discarding
            // any stored one; without storage model creation is left to InitModel.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective falls back to the enum value 1.
                Model = new SupplierAnnualPurchasingPlanManagementModel(SupplierAnnualPurchasingPlanManagementInitActionEnum.Index, (SupplierAnnualPurchasingPlanManagementPerspectiveEnum) (_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
                AfterModelInstanciation();
                // Attributes are initialized before default values are set, so defaults can rely
                // on those attributes.
                InitializeModelAttributes();
                SetModelDefaultValues();

            }

            ActionResult result = new EmptyResult();
            // Navigating to the page is itself credit-checked and charged on success.
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.Index"))
			{
				
                if (ExecuteBeforeActionMetaAction("Index"))
                {                    
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if(IsActionSuccesful())
                    {                        
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.Index", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
					if(!Request.IsAjaxRequest())
					{
                        InitializeElements();
						result = View(ViewName, Model);
					}
                }
                
            }
            else
            {
                AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
                    InitializeElements();
					result = View(ViewName, Model);
				}
            }
            
            return result;
        }
        /// <summary>
        /// Contains the internal instructions to run the Index action.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {     
            // If model initialization starts a redirect, rendering is skipped and an EmptyResult
            // is returned so the redirect is not overwritten.
            InitModel();
           
            if (IsRequestBeingRedirected)
			{
		       return new EmptyResult();
			}
            
            // AvoidInitializingElements lets a derived controller skip building elements and view
            // actions; the view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
            
        }

        /// <summary>
        /// Gets the index hyper link using the required parameters.
        /// </summary>
        /// <returns>The Link to be used for this controller's Index action.</returns>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder parameters = new StringBuilder();
            parameters.Append(@"App/SupplierAnnualPurchasingPlanManagement/Index");
            // The perspective is passed as its enum name, so the link reloads the same
            // perspective, for example
            // "App/SupplierAnnualPurchasingPlanManagement/Index?Perspective=Default".
            parameters.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
           return parameters.ToString();
        }
        #endregion

        #region GetHyperLink

        /// <summary>
        /// This method returns the hyper link required to load all required inputs as a GET request.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            // A link is produced only for a model started by Index; otherwise the result is null.
            if (Model != null && Model.InitAction == SupplierAnnualPurchasingPlanManagementInitActionEnum.Index)
                result = GetIndexHyperLink();
            return result;
        }

        #endregion
        
    }
}
