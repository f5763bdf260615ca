/*
 * Builds the view elements for the SIIF integration part of a change-request amendment form: a
 * per-row Edit link, the Remove and Add Code buttons inside an actions div, and the table that
 * stacks the balance, state, date and actions rows. Each button and link takes its enabled state
 * from Model.BudgetSettingsEditable, gets click triggers, and registers the service action those
 * triggers call. The void initializers build their element once into a field, skip the work if
 * that field is already set, and register it by name. Containers call their children's
 * initializers first, then add the child fields in a fixed order that sets the render order.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager.Entities;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
        //artifacts
        
          /// <summary>
      /// Initialize the lnkSIIFIntegrationEdit element
      /// </summary>
      /// <param name="actionsColColumn"> actionsColColumn holder element</param>
      /// <returns>Configured MVCViewLink component</returns>
      public virtual MVCViewLink InitializeSIIFIntegrationEditElement(MVCViewElement actionsColColumn, SIIFIntegrationItemModelValueNode item, int rowIdxCDPVigenciasFuturasGrid) {
          
          // One wrapper instance feeds the help text, title and text, so the link shows the same
          // string in all three places.
          var __TooltipValueWrapper = new StringValueWrapper("Edit");
          // IsEnabled is false when BudgetSettingsEditable is null or holds no value, and
          // otherwise follows the held value: null gives false, and a held true gives true. The
          // row index suffix keeps ids unique across grid rows, so row 3 yields
          // "lnkSIIFIntegrationEdit_3". OpenInNewWindow is a delegate that returns false.
          var __lnkSIIFIntegrationEdit = new MVCViewLink("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lnkSIIFIntegrationEdit@"){Controller = this, Id = $"lnkSIIFIntegrationEdit_{rowIdxCDPVigenciasFuturasGrid}", IsEnabled =  !(Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue) ? false : Model.BudgetSettingsEditable.Value.Value , ParentElement = actionsColColumn, HelpText =  __TooltipValueWrapper ,Title =  __TooltipValueWrapper , Text =  __TooltipValueWrapper , OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
			{
	            return false;
	        })};
        
        // This branch runs only when the text wrapper is a StringFormatValueWrapper. It exports
        // the format's placeholder values to the client as a data attribute.
        if (__lnkSIIFIntegrationEdit.Text is StringFormatValueWrapper) {
	        List<object> AttributeValues = new List<object>();
	        
	        StringFormatValueWrapper sentence = __lnkSIIFIntegrationEdit.Text as StringFormatValueWrapper;
	        foreach(var item2 in sentence.Values) {
		        // Each placeholder value becomes a pair with an empty name. A value without
		        // HasValue is replaced by an empty string, so the list keeps one entry per
		        // placeholder, in order.
		        AttributeValues.Add(new {name = string.Empty, value = item2.HasValue ? item2.Value : string.Empty});
	        }
	        
    	    // The attribute holds the list serialized for safe placement in an HTML attribute,
    	    // under the key data-sentencevalues.
    	    __lnkSIIFIntegrationEdit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(AttributeValues);
        }
        	        
        
        //Create the event handler for the OnClick event
        //      MVC action trigger
        
        {
	        // Clicking opens SIIFIntegrationItemEdit/Edit in the "SIIFModal" dialog at 750 by 550,
	        // with EscClose false and ModalClose true. It passes the row item's UniqueIdentifier,
	        // the PCI code, the current amendment id, the model key and the SIIF registration
	        // flag. The cast requires item.Value to be a SIIFIntegrationItemModel, and
	        // Model.CurrentAmendment.Value must be non-null. CallBackUrl targets this controller's
	        // OnSIIFIntegrationItemAdded action, the same callback Add Code uses.
	        var __ocSIIFIntegrationEditOnClick = new MVCViewElementOpenPageInModalDialogBoxTrigger {ModalDialogId = "SIIFModal", DialogHeight = 550, DialogWidth = 750, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SIIFIntegrationItemEdit", ActionName = "Edit", Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument(){ Name = "itemCode" , Value = ((SIIFIntegrationItemModel)item.Value).UniqueIdentifier}, new MVCViewArgument(){ Name = "pCICode" , Value = Model.PCICode}, new MVCViewArgument(){ Name = "requestId" , Value = Model.CurrentAmendment.Value.Id}, new MVCViewArgument(){ Name = "requestModelKey" , Value = Model.ModelKey}, new MVCViewArgument(){ Name = "companyRegisterInSIIF" , Value = Model.CompanyRegisterInSIIF}}), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,CONTROLLER_NAME,"OnSIIFIntegrationItemAdded",false)};
        	        
	        // OnClick is a collection, so the trigger is appended to it rather than replacing
	        // earlier handlers.
	        __lnkSIIFIntegrationEdit.OnClick.Add(__ocSIIFIntegrationEditOnClick);
        }
	        
	      //Register the availability of service actions being called through triggers in this element	      
	      GetServiceActionConfiguration(new string[] {"SIIFIntegrationItemEdit.Edit"},__lnkSIIFIntegrationEdit);
	      
	      // Unlike the void initializers, this link is neither cached in a field nor registered
	      // with AddViewElementInstance. A new link is built for each row, and the caller places
	      // it in the column.
	      return __lnkSIIFIntegrationEdit;
      }
      
  /// <summary>
    /// Initialize the divActionsDiv element
    /// </summary>
    public virtual void InitializeActionsDivElement() {
          // A non-null field means the div and its children were already built, so repeat calls
          // leave the existing tree untouched.
          if (_divActionsDiv == null)
          {
            // ParentElement reads _trGridRowTdCell1 at this moment, so whatever value that field
            // holds now is the one used.
            _divActionsDiv = new MVCViewDiv(null) { Controller = this, Id = "divActionsDiv", ParentElement = _trGridRowTdCell1, ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
//Initializing artifacts
            	                InitializeRemoveButtonElement();
        	        // The div is assigned before the button initializers run, because those
        	        // initializers set ParentElement to _divActionsDiv. The Remove button is added
        	        // before Add Code, which fixes their order inside the div.
        	        _divActionsDiv.ChildElements.Add(_btnRemoveButton); 
        	                InitializeAddCodeElement();
        	        _divActionsDiv.ChildElements.Add(_btnAddCode); 
        	        //End artifacts initialization
            
            AddViewElementInstance("ActionsDiv", _divActionsDiv);
          }//end if
    }//end initialize  


  /// <summary>
    /// Initialize the btnRemoveButton element
    /// </summary>
    public virtual void InitializeRemoveButtonElement() {
          if (_btnRemoveButton == null)
          {
          var __TooltipValueWrapper = new StringValueWrapper("Remove");
          // This is the same enablement rule as the Edit link, written the other way round: the
          // button is disabled unless BudgetSettingsEditable holds a value, and then it follows
          // that value.
          _btnRemoveButton = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnRemoveButton"){ Controller = this, Id = "btnRemoveButton", CssClass = "pull-right btn btn-secondary btn-sm", IsEnabled =  (Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue) ? Model.BudgetSettingsEditable.Value.Value  : false , ParentElement = _divActionsDiv, HelpText =  __TooltipValueWrapper , Title =  __TooltipValueWrapper , Text =  __TooltipValueWrapper };
        // This mirrors the Edit link. The data attribute is emitted only for a
        // StringFormatValueWrapper text.
        if (_btnRemoveButton.Text is StringFormatValueWrapper) {
	        List<object> AttributeValues = new List<object>();
	        
	        StringFormatValueWrapper sentence = _btnRemoveButton.Text as StringFormatValueWrapper;
	        foreach(var item2 in sentence.Values) {
		        AttributeValues.Add(new {name = string.Empty, value = item2.HasValue ? item2.Value : string.Empty});
	        }
	        
    	    _btnRemoveButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(AttributeValues);
        }
        	        
        
        //Create the event handler for the OnClick event
        //      MVC action trigger
        
        {
	        // Clicking calls this controller's RemoveCodes action as an Ajax GET, with BlockForm
	        // set to true.
	        var __ocBtnRemoveButtonOnClick = new MVCViewElementCallActionTrigger {AreaName = AREA_NAME, ControllerName =  CONTROLLER_NAME, ActionName = "RemoveCodes", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get}; 
        	        
	        // The trigger is appended to the button's OnClick handlers.
	        _btnRemoveButton.OnClick.Add(__ocBtnRemoveButtonOnClick);
        }
	        
	      //Register the availability of service actions being called through triggers in this element	      
	      GetServiceActionConfiguration(new string[] {"ChangeRequestSettingsForAmendmentSupport.RemoveCodes"},_btnRemoveButton);
	      
	        // The element is registered under "RemoveButton", inside the null check, so it is
	        // registered at most once per field value.
	        AddViewElementInstance("RemoveButton", _btnRemoveButton);
          }//end if
    }//end initialize  


  /// <summary>
    /// Initialize the btnAddCode element
    /// </summary>
    public virtual void InitializeAddCodeElement() {
          if (_btnAddCode == null)
          {
          var __TooltipValueWrapper = new StringValueWrapper("Add Code");
          // Add Code shares the CSS classes, the enablement rule and the parent div with the
          // Remove button.
          _btnAddCode = new MVCViewButton("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnAddCode"){ Controller = this, Id = "btnAddCode", CssClass = "pull-right btn btn-secondary btn-sm", IsEnabled =  (Model.BudgetSettingsEditable != null && Model.BudgetSettingsEditable.Value.HasValue) ? Model.BudgetSettingsEditable.Value.Value  : false , ParentElement = _divActionsDiv, HelpText =  __TooltipValueWrapper , Title =  __TooltipValueWrapper , Text =  __TooltipValueWrapper };
        if (_btnAddCode.Text is StringFormatValueWrapper) {
	        List<object> AttributeValues = new List<object>();
	        
	        StringFormatValueWrapper sentence = _btnAddCode.Text as StringFormatValueWrapper;
	        foreach(var item2 in sentence.Values) {
		        AttributeValues.Add(new {name = string.Empty, value = item2.HasValue ? item2.Value : string.Empty});
	        }
	        
    	    _btnAddCode.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(AttributeValues);
        }
        	        
        
        //Create the event handler for the OnClick event
        //      MVC action trigger
        
        {
	        // This opens the same modal and controller as the Edit link, but with the Create
	        // action and no itemCode argument. It needs the same non-null
	        // Model.CurrentAmendment.Value and returns through OnSIIFIntegrationItemAdded.
	        var __ocBtnAddCodeOnClick = new MVCViewElementOpenPageInModalDialogBoxTrigger {ModalDialogId = "SIIFModal", DialogHeight = 550, DialogWidth = 750, ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "SIIFIntegrationItemEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new [] {new MVCViewArgument(){ Name = "pCICode" , Value = Model.PCICode}, new MVCViewArgument(){ Name = "requestId" , Value = Model.CurrentAmendment.Value.Id}, new MVCViewArgument(){ Name = "requestModelKey" , Value = Model.ModelKey}, new MVCViewArgument(){ Name = "companyRegisterInSIIF" , Value = Model.CompanyRegisterInSIIF}}), CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,CONTROLLER_NAME,"OnSIIFIntegrationItemAdded",false)};
        	        
	        // The modal trigger is appended to the button's OnClick handlers.
	        _btnAddCode.OnClick.Add(__ocBtnAddCodeOnClick);
        }
	        
	      //Register the availability of service actions being called through triggers in this element	      
	      GetServiceActionConfiguration(new string[] {"SIIFIntegrationItemEdit.Create"},_btnAddCode);
	      
	        // The element is registered under "AddCode" once, when the field is first built.
	        AddViewElementInstance("AddCode", _btnAddCode);
          }//end if
    }//end initialize  


  /// <summary>
    /// Initialize the fdsBudgetSettingsAmendmentTblSIIFIntegrationTable element
    /// </summary>
    public virtual void InitializeBudgetSettingsAmendmentSIIFIntegrationTableElement() {
          // The null check makes the table a one-time build, like the other containers.
          if (_fdsBudgetSettingsAmendmentTblSIIFIntegrationTable == null)
          {
            // The table is assigned before its rows are initialized, so any child that reads this
            // field as its parent finds it already set.
            _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable = new MVCViewTable(null) { Controller = this, Id = "fdsBudgetSettingsAmendment_tblSIIFIntegrationTable", CssClass = "Form", ParentElement = _fdsBudgetSettingsAmendment, ChildElements = new MVCViewElementCollection<MVCViewElement>()
        };
//Initializing artifacts
            	                InitializeCDPBalanceRowElement();
        	        // Each row's initializer runs just before that row's field is added. The
        	        // resulting order is CDP balance, vigencia futura balance, total balance,
        	        // integration state, integration date, then actions.
        	        _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.ChildElements.Add(_trCDPBalanceRow); 
        	                InitializeVigenciaFuturaBalanceRowElement();
        	        _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.ChildElements.Add(_trVigenciaFuturaBalanceRow); 
        	                InitializeTotalBalanceRowElement();
        	        _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.ChildElements.Add(_trTotalBalanceRow); 
        	                InitializeSIIFIntegrationStateRowElement();
        	        _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.ChildElements.Add(_trSIIFIntegrationStateRow); 
        	                InitializeSIIFIntegrationDateRowElement();
        	        _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.ChildElements.Add(_trSIIFIntegrationDateRow); 
        	                InitializeActionsRowElement();
        	        // The actions row is appended last, so it renders below the balance, state and
        	        // date rows.
        	        _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable.ChildElements.Add(_trActionsRow); 
        	        //End artifacts initialization
            
            AddViewElementInstance("BudgetSettingsAmendmentSIIFIntegrationTable", _fdsBudgetSettingsAmendmentTblSIIFIntegrationTable);
          }//end if
    }//end initialize  

	}
}
