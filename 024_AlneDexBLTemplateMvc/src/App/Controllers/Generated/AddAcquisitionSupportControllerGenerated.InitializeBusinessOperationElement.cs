/*
 * Builds the business-operation lookup on the acquisition edit page: a lookup that owns a hidden
 * id field, a text box and a dialog button. InitializeBusinessOperationElement is the entry point;
 * it assigns _lkpBusinessOperation before calling the three child initializers, because each child
 * takes that field as its ParentElement. Every initializer runs its body only while its field is
 * still null, so repeated calls neither rebuild nor re-register anything. Typing calls
 * GetBusinessOperations with the text, picking a row calls RefreshOperationLookupAutoComplete, and
 * the button opens a modal selection page whose callback goes to RefreshOperationLookup.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Routing;
using Fenlalio.CommonLibrary.Common.Web;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.Mvc.Community.Contacts.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Services.Marketplace.Contracts.ServiceProxies;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Macros;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.MVC.Models;
using Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Operations.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddAcquisitionSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Creates and registers the lookup once, then wires its children, its autocomplete
        /// request, its selection request and the row layout for the suggestions in
        /// Model.FoundBusinessOperations.
        /// </summary>
        public virtual void InitializeBusinessOperationElement()
        {	
            // Once the lookup exists, the whole body is skipped, so Model values read here are
            // those present at the first call.
            if (ReferenceEquals(_lkpBusinessOperation, null)) 
            {
                _lkpBusinessOperation = new MVCViewLookup();
				_lkpBusinessOperation.Controller = this;
                _lkpBusinessOperation.Id = "lkpBusinessOperation";
                // ValueNode is a lambda and reads Model whenever it is evaluated, whereas Value
                // below holds the node Model had at this moment.
                _lkpBusinessOperation.ValueNode = (()=> Model.BusinessOperationName );
                // Takes whatever the table-cell field holds now, so that cell has to be
                // initialized before this method for the lookup to get its parent.
                _lkpBusinessOperation.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2;
                _lkpBusinessOperation.Value = Model.BusinessOperationName;
                _lkpBusinessOperation.HiddenValue = Model.CurrentAnnualPurchasingPlanA.Value.OperationId; 
                _lkpBusinessOperation.RemoveInputText = true;
                //declare visual item
                InitializeBusinessOperationHiddenElement();
                _lkpBusinessOperation.HiddenField = _hdnBusinessOperationHidden;
                _lkpBusinessOperation.HiddenField.Controller = this; 

                //declare visual item
                InitializeBusinessOperationTextElement();
                _lkpBusinessOperation.TextField = _txtBusinessOperationText;
                _lkpBusinessOperation.TextField.Controller = this; 

                //declare visual item
                InitializeBusinessOperationButtonElement();
                _lkpBusinessOperation.OpenViewButton = _btnBusinessOperationButton;
                _lkpBusinessOperation.OpenViewButton.Controller = this; 

				// The autocomplete object is taken from the lookup itself; this method creates
				// none, it only sets its controller and, further down, its row creator.
				_lkpBusinessOperation.AutoComplete.Controller = this; 
                // Fetching suggestions is an Ajax GET to this controller's GetBusinessOperations
                // action that blocks the form while it runs and sends the text box content.
                _lkpBusinessOperation.BindTrigger = new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "GetBusinessOperations",
                    UseAjax = true,
                    BlockForm = true,                  
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument(){
							// With MVC model binding, this name has to match the action's
							// parameter name for the text to arrive.
							Name = "inputText",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtBusinessOperationText,
								AddEncodeUri = true
							}
						} 
                    })                   
                };
                // After a pick, the hidden id and the visible text go as operationId and name; the
                // Element lambdas resolve the fields when the trigger is used, not now.
                _lkpBusinessOperation.OnSelectTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "RefreshOperationLookupAutoComplete",
                    UseAjax = true,
                    BlockForm = true,                    
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument(){
							Name = "operationId",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _hdnBusinessOperationHidden,
								AddEncodeUri = true
							}
						}                		
						,new MVCViewArgument(){
							Name = "name",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtBusinessOperationText,
								AddEncodeUri = true
							}
						} 
                    })                   
                 });
                _lkpBusinessOperation.DisplayButton = true;
                // Builds one suggestion row per operation: a single column whose data keys hold
                // the operation's Id and Name, plus the display element made for the same row
                // index.
                var rowsCreator = new MVCViewAutoCompleteRowCreator<OperationModelValueNode>((int rowIdxAutoComplete1, OperationModelValueNode item) =>
                {
                    var row = new MVCViewAutoCompleteRow(_lkpBusinessOperation.AutoComplete, rowIdxAutoComplete1);
                             
                    MVCViewAutoCompleteColumn col0 = new MVCViewAutoCompleteColumn(row);                            
                    col0.DataKeyValues.Add("HiddenValue", item.Value.Id);
                    col0.DataKeyValues.Add("TextValue", item.Value.Name);                            
                    row.Columns.Add(col0);
                    //declare visual item
                    var InitializeBusinessOperationAutoComplete1ItemOperationNameElementElement = InitializeBusinessOperationAutoComplete1ItemOperationNameElement(row, item, rowIdxAutoComplete1);
                    col0.Elements.Add(InitializeBusinessOperationAutoComplete1ItemOperationNameElementElement);

                    return row;
                });
                // The row source is Model.FoundBusinessOperations as it is at this call, paired
                // with the row creator above.
                _lkpBusinessOperation.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<OperationModelValueNode, OperationModel>(Model.FoundBusinessOperations, rowsCreator);
                // The node identifier is set only when the name node exists and is enabled, and it
                // is named after the text box, so it links this model node to that input.
                if(!ReferenceEquals(Model.BusinessOperationName, null) && Model.BusinessOperationName.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.BusinessOperationName);
                    nodeId.Name = "txtBusinessOperationText";
                    Model.BusinessOperationName.NodeId = nodeId;
                }
                // Registered under "BusinessOperation" only after every property and trigger is in
                // place.
                AddViewElementInstance("BusinessOperation", _lkpBusinessOperation);
            }          
        }
        
        /// <summary>
        /// Creates the hidden field that carries the selected operation id, bound to the
        /// OperationId node of the current plan.
        /// </summary>
        public virtual void InitializeBusinessOperationHiddenElement()
        {            
            if (ReferenceEquals(_hdnBusinessOperationHidden, null)) 
            {
                _hdnBusinessOperationHidden = new MVCViewHidden();
				_hdnBusinessOperationHidden.Controller = this;                
                _hdnBusinessOperationHidden.Id = "hdnBusinessOperationHidden";
                _hdnBusinessOperationHidden.Name = "hdnBusinessOperationHidden";
                _hdnBusinessOperationHidden.ValueNode = (()=> Model.CurrentAnnualPurchasingPlanA.Value.OperationId );
                // Points at the lookup, so InitializeBusinessOperationElement has to assign
                // _lkpBusinessOperation before calling this.
                _hdnBusinessOperationHidden.ParentElement = _lkpBusinessOperation;
                _hdnBusinessOperationHidden.Value = Model.CurrentAnnualPurchasingPlanA.Value.OperationId;	
                // HasValue is checked before the id node is marked; that node is also identified
                // by the text box's name, so it links to the visible input, not to this hidden
                // field.
                if(Model.CurrentAnnualPurchasingPlanA.HasValue && !ReferenceEquals(Model.CurrentAnnualPurchasingPlanA.Value.OperationId, null) && Model.CurrentAnnualPurchasingPlanA.Value.OperationId.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.OperationId);
                    nodeId.Name = "txtBusinessOperationText";
                    Model.CurrentAnnualPurchasingPlanA.Value.OperationId.NodeId = nodeId;
                }
                AddViewElementInstance("BusinessOperationHidden", _hdnBusinessOperationHidden);
            }          
            
        }
        
        /// <summary>
        /// Creates the visible text box bound to Model.BusinessOperationName; it is the text sent
        /// to both lookup requests.
        /// </summary>
        public virtual void InitializeBusinessOperationTextElement()
        {	
            if (ReferenceEquals(_txtBusinessOperationText, null)) 
            {
                // One empty wrapper object is used for both HelpText and Title, so any change to
                // it changes both.
                var Parameter = new StringValueWrapper(@"");                
                _txtBusinessOperationText = new MVCViewTextBox("BusinessLine.App.AddAcquisition.txtBusinessOperationText");
				_txtBusinessOperationText.Controller = this;
                _txtBusinessOperationText.Id = "txtBusinessOperationText"; 
                _txtBusinessOperationText.Name = "txtBusinessOperationText";
                _txtBusinessOperationText.ValueNode = (()=> Model.BusinessOperationName );
                _txtBusinessOperationText.ParentElement = _lkpBusinessOperation;              
                _txtBusinessOperationText.HelpText = Parameter;
                _txtBusinessOperationText.Title = Parameter;
                _txtBusinessOperationText.Value = Model.BusinessOperationName;
                // Same enabled check and text-box naming as in InitializeBusinessOperationElement;
                // whichever runs first sets NodeId, and the second assigns an equal identifier.
                if(!ReferenceEquals(Model.BusinessOperationName, null) && Model.BusinessOperationName.IsEnabled) {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.BusinessOperationName);
                    nodeId.Name = "txtBusinessOperationText";
                    Model.BusinessOperationName.NodeId = nodeId;
                }
                AddViewElementInstance("BusinessOperationText", _txtBusinessOperationText);
            }          
        }
        
        /// <summary>
        /// Creates the button that opens the selection dialog, and stores the values of a formatted
        /// caption on it as an attribute.
        /// </summary>
        public virtual void InitializeBusinessOperationButtonElement()
        {	
            if (ReferenceEquals(_btnBusinessOperationButton, null)) 
            {                                                               
                _btnBusinessOperationButton = new MVCViewButton();
                _btnBusinessOperationButton.Controller = this;
                _btnBusinessOperationButton.Id = "btnBusinessOperationButton";
                _btnBusinessOperationButton.ParentElement = _lkpBusinessOperation;
                // Only a StringFormatValueWrapper caption is turned into data-sentencevalues; for
                // any other Text type no attribute is added.
                if(_btnBusinessOperationButton.Text is StringFormatValueWrapper) {
                    var Values = new List<object>();
                    var wrapperList = _btnBusinessOperationButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in wrapperList.Values)
                    {
                    	// A value with no content becomes an empty string, so two values "X" and
                    	// one without a value give [{Key:"",Value:"X"},{Key:"",Value:""}].
                    	Values.Add(new { Key = "", Value = item.HasValue ? item.Value : ""});
                    }
                    _btnBusinessOperationButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Values);
				}                                
                // A click opens the Tendering SelectBusinessOperation Index page in the
                // "BusinessOperationModal" dialog, passing onlyActive=true and the model key; Esc
                // does not close it, but the modal close does.
                _btnBusinessOperationButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "BusinessOperationModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = "Tendering",
                    ControllerName = "SelectBusinessOperation",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument{
                	// This argument is a fixed true, so the dialog is always asked for active
                	// operations only.
                	Name = "onlyActive", Value = new BooleanValueWrapper(true)},new MVCViewArgument{
				Name = "buyerDossierModelKey", Value = Model.ModelKey}}),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, CONTROLLER_NAME, "RefreshOperationLookup")
                });
                // Runs after the click trigger is attached and before registration, handing over
                // this button together with the identifier of the action its dialog opens.
                GetServiceActionConfiguration(new string[] { "SelectBusinessOperation.Index"},_btnBusinessOperationButton);
                // Registered under "BusinessOperationButton", the last step of the one-time setup.
                AddViewElementInstance("BusinessOperationButton", _btnBusinessOperationButton);
            }          
        } 
		
    }
}
