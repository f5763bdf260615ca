/*
 * This partial controller lazily builds some of the screen's view elements, resets all cached
 * element fields, seeds the model, and handles three posted actions. Each Initialize method
 * creates its element only while its field is null, so CleanElements must run before elements can
 * be rebuilt. The actions Confirm, OpenQuestionEdit and SelectedFieldType2Add follow the same
 * pipeline: load the model if needed, bind the form, refresh culture and reference data, validate
 * (the first two only), check credits and the before-action meta action, call an overridable
 * Internal method, then run the after-action and charge credits on success. On failure a message
 * is added and the view is re-rendered, except for AJAX requests, which get an EmptyResult.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ErrorHandling;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
	{
	    
		/// <summary>
		/// Builds the close button of the placeholder toolbar once; the null check makes repeated
		/// calls do nothing until CleanElements clears _tbToolBarPlaceholderBtnClosePopUp.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderClosePopUpElement()
        {
            if(_tbToolBarPlaceholderBtnClosePopUp == null)
            {
		        // One wrapper instance serves as both the help text and the caption, so both read
		        // the same value.
		        var defaultStatus_Action = new StringValueWrapper(@"Close");
			    AddFieldsToFieldGroupSupportControllerGenerated oCurrentScopeControllerElement = this;
			    MVCViewButton oViewElement = new MVCViewButton("Community.Companies.AddFieldsToFieldGroup.tbToolBar_btnClosePopUp");
			    oViewElement.Controller = this;
			    oViewElement.Id = "tbToolBarPlaceholder_btnClosePopUp";
			    // Visibility is a delegate, so the popup flag and IsSupportController are
			    // evaluated each time visibility is read, not when the button is built.
			    oViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => {
			    return Model.DisplayViewAsPopup.Value.Value || IsSupportController;});
			    // The parent is read from the field as it is now, so _tbToolBarPlaceholder should
			    // already be initialized; otherwise the button gets a null parent.
			    oViewElement.ParentElement = _tbToolBarPlaceholder;
			    oViewElement.HelpText = defaultStatus_Action;
			    oViewElement.Text = defaultStatus_Action;
			    oCurrentScopeControllerElement._tbToolBarPlaceholderBtnClosePopUp = oViewElement;
			    // When the caption is a format wrapper, each format value becomes an object with
			    // an empty Controller and its value as Expression, or an empty string when the
			    // wrapper has no value. The list is serialized into the data-sentencevalues HTML
			    // attribute for client-side use.
			    if(_tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
				    var lstSentenceArguments = new List<object>();
				    var oFormatTemp = _tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
				    foreach(var curValueWrapper in oFormatTemp.Values)
					    lstSentenceArguments.Add(new {Controller = string.Empty, Expression = curValueWrapper.HasValue ? curValueWrapper.Value : string.Empty});
				    _tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstSentenceArguments);
				}
			    // Clicking the button calls the client-side JavaScript method
			    // CloseModalSupportView; no server action is posted.
			    _tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = @"CloseModalSupportView"});
            }
		}
		
		/// <summary>
		/// Creates the breakline under the form section once, with the same null guard as the other
		/// element initializers, and attaches it to whatever _frmFormSection holds at this moment.
		/// </summary>
		public virtual void InitializeFormSectionbrElement()
        {
            if(_frmFormSectionBrkbr == null)
            {
			    _frmFormSectionBrkbr = new MVCViewBreakline();
			    _frmFormSectionBrkbr.Controller = this;
			    _frmFormSectionBrkbr.Id = "frmFormSection_brkbr";
			    _frmFormSectionBrkbr.ParentElement = _frmFormSection;
            }
		}
		
		/// <summary>
		/// Order matters: base initialization runs first, then the form section, then the
		/// OnAfterInitializeElements hook, and only then is the model's desired culture set from
		/// MultiLanguageSelected.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
		
		    InitializeFormSectionElement();
		
		    OnAfterInitializeElements();
		
		    Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
       	}
		
        /// <summary>
        /// Clears every cached element field so the null-guarded Initialize methods build fresh
        /// elements on the next pass. A new element field added to this class needs a line here, or
        /// its old instance is kept after cleaning.
        /// </summary>
        protected virtual void CleanElements()
        {
		    _frmFormSection = null;
		    _frmFormSectionTblMainTable = null;
		    _frmFormSectionTblMainTableTrRowTop = null;
		    _frmFormSectionTblMainTableTrRowTopTdCell1 = null;
		    _tbToolBar = null;
		    _btnConfirmButton = null;
		    _tbToolBarBtnClosePopUp = null;
		    _frmFormSectionTblMainTableTrFormRowSelect = null;
		    _frmFormSectionTblMainTableTrFormRowSelectTdCell1 = null;
		    _rdbgSelectedFieldType2Add = null;
		    _frmFormSectionTblMainTableTrFormRowSelectTdCell1Brkbr1 = null;
		    _frmFormSectionTblMainTableTrFormRowSelectTdCell1Brkbr2 = null;
		    _trFormRowSelectCustom = null;
		    _trFormRowSelectCustomTdCell1 = null;
		    _lblFormRowSelectCustomText = null;
		    _trFormRowSelectCustomTdCell1Brkbr1 = null;
		    _trFormRowSelectCustomTdCell1Brkbr2 = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTable = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1 = null;
		    _lblCustomFieldNameLabel = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2 = null;
		    _lblCustomFieldDisplayInDirectoryProfileLabel = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3 = null;
		    _lblCustomFieldDisplayInRegistryLabel = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4 = null;
		    _lblCustomFieldIsMandatoryLabel = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5 = null;
		    _lblCustomFieldIsEditableLabel = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6 = null;
		    _lblCustomFieldIsBuyerFieldLabel = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7 = null;
		    _lblCustomFieldIsSupplierFieldLabel = null;
		    _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell0 = null;
		    _trFormRowSelectExtended = null;
		    _trFormRowSelectExtendedTdCell1 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTable = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell = null;
		    _divMultiLanguageElementsContainer = null;
		    _spnMultiLanguageChangeSpan = null;
		    _selMultiLanguageSelect = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCellBrkBreakline = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1 = null;
		    _lblFieldNameLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2 = null;
		    _txtFieldName = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1 = null;
		    _lblFieldDataTypeLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2 = null;
		    _selFieldDataType = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1 = null;
		    _lblDisplayInDirectoryProfileLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2 = null;
		    _chkDisplayInDirectoryProfile = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1 = null;
		    _lblDisplayInRegistryLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2 = null;
		    _chkDisplayInRegistry = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1 = null;
		    _lblIsMandatoryLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2 = null;
		    _chkIsMandatory = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1 = null;
		    _lblIsEditableLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2 = null;
		    _chkIsEditable = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1 = null;
		    _lblIsBuyerFieldLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2 = null;
		    _chkIsBuyerField = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8 = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1 = null;
		    _lblIsSupplierFieldLabel = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2 = null;
		    _chkIsSupplierField = null;
		    _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3 = null;
		    _frmFormSectionTblMainTableTrRowBottom = null;
		    _frmFormSectionTblMainTableTrRowBottomTdCell1 = null;
		    _tbToolBarPlaceholder = null;
		    _tbToolBarPlaceholderBtnConfirmButton = null;
		    _tbToolBarPlaceholderBtnClosePopUp = null;
		    _frmFormSectionBrkbr = null;
		}
		
		/// <summary>
		/// No defaults are applied to the model for this screen.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
			
		/// <summary>
		/// Replaces the config, selected lines and option in edition with new empty instances and
		/// selects the current UI language.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.Config.Value = new CompanyRegistryConfigModel();
			Model.SelectedLines.Value = new NodeBase<Int64ValueNode>();
			// Child nodes are set up right away so later code can add selected line IDs without a
			// null check.
			Model.SelectedLines.Value.InitializeChildNodes();
			Model.CompanyRegistryFieldOptionInEdition.Value = new CompanyRegistryFieldOptionModel();
			Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
			// The language list is filled only when it has no value, so an existing list is kept
			// and codes are not added twice.
			if(!Model.MultiLanguages.HasValue)
			{
				Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
				// Adds one string node per allowed language code, in the order the helper returns
				// them.
				foreach (var multiLanguageCode in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
				{
				  Model.MultiLanguages.Value.AddChildNode(new StringValueNode(multiLanguageCode));
				}
			}
		}
		
		/// <summary>
		/// Validates the field being edited, then runs the confirm pipeline described above.
		/// </summary>
		public ActionResult Confirm(FormCollection frmData)
		{
		    // With model storage disabled the model is rebuilt on each request; with storage
		    // enabled an existing model is used as is.
		    if (!ModelStorageEnabled && Model == null)
			{
			    InitializeModel();
			}
			
			// Form values are bound before the culture update and validation, which both read the
			// posted values.
			UpdateValueNodes(frmData);	
			
			//Update Culture
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);			
			
			FormSectionUpdateReferenceDataVersionNorm();

			// Validation runs only if the model is still valid after binding and the reference
			// data refresh.
			if(Model.IsValid)
			{
				//Validation
				using(var validationContext = new NodeValidationContext())
				{
					//Form Nodes
					validationContext.AddNode(Model.FieldInEdition.Value.FieldName);
					validationContext.AddNode(Model.FieldInEdition.Value.DataType);					
					
					// Hook for derived controllers to add further nodes to the context before the
					// checks run.
					AddValidationNodesForConfirm();
					
					// validationResult is inverted: true means failure. For example, when
					// Model.Validate returns true the flag starts false; if the DataType node then
					// fails with messages, the flag becomes true, those messages are copied to the
					// model and IsValid is set to false. A node that fails with null messages does
					// not change the flag. When Model.Validate fails, the node loop and the
					// IsValid assignment are skipped.
					var validationResult = !Model.Validate();

					if (!validationResult)
					{
						foreach (var currentNode in validationContext.Nodes)
						{
							var currentValidationResult = currentNode.Validate();
							if (!currentValidationResult && currentNode.ValidationMessages != null)
							{
								validationResult = true;
								Model.AddValidationMessages(currentNode.ValidationMessages);
							}
						}
						Model.IsValid = !validationResult;
					}
				}
			}
			// Starts as EmptyResult, which is what an AJAX caller gets when a check fails.
			if(Model.IsValid)
			{
			    var result = new EmptyResult() as ActionResult;
                // The credit check uses the controller-and-action key, while the charge on success
                // uses a key prefixed with ScreenCode.
                if (HasCreditsToPerformAction("AddFieldsToFieldGroupSupport.Confirm"))
                {
				    if(ExecuteBeforeActionMetaAction("Confirm"))
				    {
				        result = ConfirmInternal(frmData);
				        // The after-action meta action runs whatever ConfirmInternal returned;
				        // credits are charged only if IsActionSuccesful reports success.
				        ExecuteAfterActionMetaAction("Confirm");
				        if (IsActionSuccesful())
				        {
				        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddFieldsToFieldGroupSupport.Confirm", CONTROLLER_NAME, "Community");
				        }
				    }
				    else
				    {
					    // The failure message stays on the model; for full page requests the
					    // elements are rebuilt and the view re-rendered so the message can be
					    // shown.
					    AddExecuteBeforeActionFailedMessage("Confirm");
					    if (!Request.IsAjaxRequest())
					    {
						    InitializeElements();
						    result = View(ViewName, Model);
					    }
				    }
                }
                else
                {
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			    return result;
			}
			else //Model Is Invalid
			{
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName,Model);
				}
			}
			// Reached only when the model is invalid and the request is AJAX.
			return new EmptyResult();
		}
		
		/// <summary>
		/// By default just rebuilds the elements and re-renders the view; derived controllers
		/// override it to do the real confirm work.
		/// </summary>
		protected virtual ActionResult ConfirmInternal(FormCollection frmData)
		{	
			InitializeElements();			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty by default; overriding it adds nodes to Confirm's validation.
		/// </summary>
		protected virtual void AddValidationNodesForConfirm()
		{
		}
		
		/// <summary>
		/// Same pipeline as Confirm, with its own credit keys, meta action name, validation hook
		/// and Internal method.
		/// </summary>
		public ActionResult OpenQuestionEdit(FormCollection frmData)
		{
		    if (!ModelStorageEnabled && Model == null)
			{
			    InitializeModel();
			}
			
			UpdateValueNodes(frmData);	
			
			//Update Culture
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);			
			
			FormSectionUpdateReferenceDataVersionNorm();

			if(Model.IsValid)
			{
				//Validation
				using(var validationContext = new NodeValidationContext())
				{
					//Form Nodes
					validationContext.AddNode(Model.FieldInEdition.Value.FieldName);
					validationContext.AddNode(Model.FieldInEdition.Value.DataType);					
					
					AddValidationNodesForOpenQuestionEdit();
					
					// Same inverted flag as in Confirm: true means a check failed.
					var validationResult = !Model.Validate();

					if (!validationResult)
					{
						foreach (var currentNode in validationContext.Nodes)
						{
							var currentValidationResult = currentNode.Validate();
							if (!currentValidationResult && currentNode.ValidationMessages != null)
							{
								validationResult = true;
								Model.AddValidationMessages(currentNode.ValidationMessages);
							}
						}
						Model.IsValid = !validationResult;
					}
				}
			}
			if(Model.IsValid)
			{
			    var result = new EmptyResult() as ActionResult;
                // Credit key and charge key follow the same scheme as in Confirm, with
                // OpenQuestionEdit as the action name.
                if (HasCreditsToPerformAction("AddFieldsToFieldGroupSupport.OpenQuestionEdit"))
                {
				    if(ExecuteBeforeActionMetaAction("OpenQuestionEdit"))
				    {
				        result = OpenQuestionEditInternal(frmData);
				        ExecuteAfterActionMetaAction("OpenQuestionEdit");
				        if (IsActionSuccesful())
				        {
				        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddFieldsToFieldGroupSupport.OpenQuestionEdit", CONTROLLER_NAME, "Community");
				        }
				    }
				    else
				    {
					    AddExecuteBeforeActionFailedMessage("OpenQuestionEdit");
					    if (!Request.IsAjaxRequest())
					    {
						    InitializeElements();
						    result = View(ViewName, Model);
					    }
				    }
                }
                else
                {
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
                }
			    return result;
			}
			else //Model Is Invalid
			{
				// An invalid model on an AJAX request falls through to the final EmptyResult.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName,Model);
				}
			}
			return new EmptyResult();
		}
		
		/// <summary>
		/// Default just re-renders the view; override to perform the action.
		/// </summary>
		protected virtual ActionResult OpenQuestionEditInternal(FormCollection frmData)
		{	
			InitializeElements();			
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty by default; overriding it adds nodes to OpenQuestionEdit's validation.
		/// </summary>
		protected virtual void AddValidationNodesForOpenQuestionEdit()
		{
		}
		
		/// <summary>
		/// Unlike the two actions above, this one does no validation: after binding and the
		/// reference data refresh it goes straight to the credit and meta action checks.
		/// </summary>
		public ActionResult SelectedFieldType2Add(FormCollection frmData)
		{
		    if (!ModelStorageEnabled && Model == null)
			{
			    InitializeModel();
			}
			
			UpdateValueNodes(frmData);	
			
			//Update Culture
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);			
			
			FormSectionUpdateReferenceDataVersionNorm();
	        
			// Remains EmptyResult for AJAX requests when the credit check or the before-action
			// meta action fails.
			var result = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("AddFieldsToFieldGroupSupport.SelectedFieldType2Add"))
            {
				if(ExecuteBeforeActionMetaAction("SelectedFieldType2Add"))
				{
				    result = SelectedFieldType2AddInternal(frmData);
				    ExecuteAfterActionMetaAction("SelectedFieldType2Add");
				    if (IsActionSuccesful())
				    {
				    // Credits are charged only after the after-action meta action has run and the
				    // action reports success.
				    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddFieldsToFieldGroupSupport.SelectedFieldType2Add", CONTROLLER_NAME, "Community");
				    }
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SelectedFieldType2Add");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
            }
            else
            {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
            }
			return result;
		}
		
		/// <summary>
		/// Default re-renders the view with the newly bound selection; override to react to the
		/// chosen field type.
		/// </summary>
		protected virtual ActionResult SelectedFieldType2AddInternal(FormCollection frmData)
		{	
			InitializeElements();			
			return View(ViewName, Model);
		}
	}
}
