/*
 * Builds the "Operation Owner" company lookup for the rides management screen: a composite control
 * made of a hidden key field, a visible text box, a button that opens a company search popup, and
 * an autocomplete list filled by posting the typed text back to this controller.
 * InitializePOCompanyCodeElement is the entry point. It creates the lookup, then calls the hidden,
 * text and button initializers and attaches what they build. The three child initializers read
 * _lkpPOCompanyCode as their ParentElement, so they see the lookup only when it is already
 * assigned. Each cached element is created once behind a null check and reused on later calls. The
 * finished lookup is published in ViewData under its id.
 */
using System;
using System.Collections.Generic;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Mvc.Extensions;
using System.Net.Mime;
using AlneDex.Mvc.Community.Rides.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{    
    /// <summary>
    /// Partial controller class used purely for optimization purposes.
    /// Contains elements declaration stubs and corresponding element initialization methods stubs.
    /// </summary>
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        /// <summary>
        /// Initializes the POCompanyCode element of type <see cref="MVCViewLookup"/> bound to the model node <see cref="PublicOperationsRidesManagementModel.POCompanyCodeText"/> of type <see cref="KeyValuePairModel"/> .
        /// </summary>
        public virtual void InitializePOCompanyCodeElement()
        {
            // The null guard makes the method idempotent: a second call leaves the existing lookup
            // and its children untouched and does not write to ViewData again.
            if (_lkpPOCompanyCode == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show the
                // same, empty, text.
                var Watermark = new StringValueWrapper("");
                // Value and ValueNode point at the display-text node, while HiddenValue points at
                // the company key held in the search criteria. This is how the lookup keeps the
                // visible text and the stored key apart.
                _lkpPOCompanyCode = new MVCViewLookup
                {
                    Controller = this,
                    Id = "lkpPOCompanyCode",
                    ValueNode = () => Model.POCompanyCodeText,
                    HelpText = Watermark,
                    Title = Watermark,                                        
                    Value = Model.POCompanyCodeText,
                    HiddenValue = Model.SearchCriteria.Value.POCompanyCode,                                                        
                    RemoveInputText = true
                };
            
                // By this point _lkpPOCompanyCode is already assigned, so each child initializer
                // captures it as its parent. Controller is set again after attaching, which also
                // covers children that were created earlier and reused.
                InitializePOCompanyCodeHiddenElement();
                _lkpPOCompanyCode.HiddenField = _hdnPOCompanyCodeHidden;
                _lkpPOCompanyCode.HiddenField.Controller = this;
                InitializePOCompanyCodeTextElement();
                _lkpPOCompanyCode.TextField = _txtPOCompanyCodeText;
                _lkpPOCompanyCode.TextField.Controller = this;
                InitializePOCompanyCodeButtonElement();
                _lkpPOCompanyCode.OpenViewButton = _btnPOCompanyCodeButton;
                _lkpPOCompanyCode.OpenViewButton.Controller = this;
                _lkpPOCompanyCode.AutoComplete.Controller = this;                                                               
                // Typing in the lookup triggers an AJAX POST to POCompanyCodeAutoCompleteAction
                // that blocks the form while it runs. The text box value is sent URI-encoded as
                // "inputString". The element lambda is read only when the trigger is rendered, and
                // by then it resolves to the text box assigned above.
                _lkpPOCompanyCode.BindTrigger = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "PublicOperationsRidesManagement",
                    ActionName = "POCompanyCodeAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument
                        {
                            Name = "inputString",
                            Value = new MVCViewFormElementArgumentValue { Element = () => _txtPOCompanyCodeText, AddEncodeUri = true }
                        }
                    )
                };
                                                
                _lkpPOCompanyCode.DisplayButton = true;
                // Builds one autocomplete row per datasource item. Each row has a single column
                // whose data keys carry the item's key as HiddenValue and its display value as
                // TextValue. The visible text comes from a span whose id includes the row index,
                // so index 2 gives "spnPOCompanyLookupSpanFriendlyId_2".
                var _lkpPOCompanyCodeAutoComplete = new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>(
                    (rowIdxPOCompanyAutoComplete, item) => {
                        var AutoCompleteRow = new MVCViewAutoCompleteRow(_lkpPOCompanyCode.AutoComplete, rowIdxPOCompanyAutoComplete);
                        var column = new MVCViewAutoCompleteColumn(AutoCompleteRow);
                        column.DataKeyValues.Add("HiddenValue", item.Value.Key);
                        column.DataKeyValues.Add("TextValue", item.Value.Value);
                        AutoCompleteRow.Columns.Add(column);
        
                        MVCViewSpan span1 = InitializePOCompanyLookupSpanFriendlyIdElement(AutoCompleteRow, item, rowIdxPOCompanyAutoComplete);
                        column.Elements.Add(span1);                    
                        return AutoCompleteRow;
                    }
                );
                // Connects the row builder to Model.POCompanyCodeAutoCompleteDatasource, the
                // source of the rows that the lookup's autocomplete shows.
                _lkpPOCompanyCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
                    Model.POCompanyCodeAutoCompleteDatasource,
                    _lkpPOCompanyCodeAutoComplete
                );
            
                // The text initializer called earlier may already have given POCompanyCodeText an
                // identifier named "txtPOCompanyCodeText". This overwrites it, so after a full
                // initialization the node is identified as "lkpPOCompanyCode" with the label
                // "Operation Owner".
                MVCViewElementNodeIdentifier identifier1 = null;
                identifier1 = new MVCViewElementNodeIdentifier(Model.POCompanyCodeText);
                identifier1.Name = "lkpPOCompanyCode";
                Model.POCompanyCodeText.NodeId = identifier1;
                identifier1.Label = new StringValueWrapper("Operation Owner");
                // The label reuses identifier1.Label, so the label element and the node identifier
                // share the same "Operation Owner" wrapper.
                MVCViewLabel label1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.PublicOperationsRidesManagement.lkpPOCompanyCode")
                {
                                    Id = "POCompanyCodeLabel",
                                     Controller = this,
                                     Text = identifier1.Label                                                                   
                };
                _lkpPOCompanyCode.AssociatedLabel = label1;
    
                // The ViewData key matches the lookup's Id, which lets the view fetch the control
                // by the same name.
                ViewData["lkpPOCompanyCode"] = _lkpPOCompanyCode;
            }                                                                                                                                                                                                                                                                                                                                                            
        }
        
        /// <summary>
        /// Initializes the POCompanyCodeHidden element of type <see cref="MVCViewHidden"/> bound to the POCompanyCode node of the search criteria.
        /// </summary>
        public virtual void InitializePOCompanyCodeHiddenElement()
        {
            // Builds the hidden field only once. Its value and value node both come from the
            // search criteria's POCompanyCode node.
            if (_hdnPOCompanyCodeHidden == null)
            {
                _hdnPOCompanyCodeHidden = new MVCViewHidden
                {
                    Controller = this,
                    Id = "hdnPOCompanyCodeHidden",
                    Name = "hdnPOCompanyCodeHidden",
                    ValueNode = () => Model.SearchCriteria.Value.POCompanyCode,
                    ParentElement = _lkpPOCompanyCode,
                    Value = Model.SearchCriteria.Value.POCompanyCode,                    
                };
                // An identifier is attached only when the search criteria has a value and the
                // POCompanyCode node exists and is enabled. The identifier on this key node
                // carries the text box's name, "txtPOCompanyCodeText", not the hidden field's
                // name.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.POCompanyCode!=null && Model.SearchCriteria.Value.POCompanyCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier1 = null;
                    identifier1 = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.POCompanyCode);
                    identifier1.Name = "txtPOCompanyCodeText";
                    Model.SearchCriteria.Value.POCompanyCode.NodeId = identifier1;
                }
            }
        }
        
        
        /// <summary>
        /// Initializes the POCompanyCodeText element of type <see cref="MVCViewTextBox"/> bound to the model node <see cref="PublicOperationsRidesManagementModel.POCompanyCodeText"/> of type <see cref="KeyValuePairModel"/> .
        /// </summary>
        public virtual void InitializePOCompanyCodeTextElement()
        {
            if (_txtPOCompanyCodeText == null)
            {
                var Watermark = new StringValueWrapper("");
                // The text box is bound to the same POCompanyCodeText node as the lookup, so what
                // the user types and the lookup's display value are the same model data.
                _txtPOCompanyCodeText = new MVCViewTextBox("BusinessLine.Tendering.PublicOperationsRidesManagement.txtPOCompanyCodeText")
                {
                    Controller = this,                                                                        
                    Id = "txtPOCompanyCodeText",
                    Name = "txtPOCompanyCodeText",
                    ValueNode = () => Model.POCompanyCodeText,
                    ParentElement = _lkpPOCompanyCode,
                    HelpText = Watermark,
                    Title = Watermark,                                        
                    Value = Model.POCompanyCodeText,
                };
                // The identifier is attached only for an existing, enabled node. When this runs
                // from InitializePOCompanyCodeElement, the lookup replaces this identifier right
                // afterwards.
                if (Model.POCompanyCodeText!=null && Model.POCompanyCodeText.IsEnabled)
                {
                    MVCViewElementNodeIdentifier identifier1 = null;
                    identifier1 = new MVCViewElementNodeIdentifier(Model.POCompanyCodeText);
                    identifier1.Name = "txtPOCompanyCodeText";
                    Model.POCompanyCodeText.NodeId = identifier1;
                }
            }
        }
        
        /// <summary>
        /// Initializes the POCompanyCodeButton element of type <see cref="MVCViewButton"/> bound to the model node <see cref="PublicOperationsRidesManagementModel.POCompanyCodeText"/> of type <see cref="KeyValuePairModel"/> .
        /// </summary>
        public virtual void InitializePOCompanyCodeButtonElement()
        {
            if (_btnPOCompanyCodeButton == null)
            {                
                // The button gets no Text in its initializer. The branch below runs only when its
                // Text turns out to be a format wrapper.
                _btnPOCompanyCodeButton = new MVCViewButton 
                {                
                    Controller = this,
                    Id = "btnPOCompanyCodeButton",
                    ParentElement = _lkpPOCompanyCode,                    
                };
                // Each format argument becomes a Name/Value pair with an empty name. An argument
                // without a value becomes an empty string. The list is serialized into the
                // data-sentencevalues HTML attribute.
                if (_btnPOCompanyCodeButton.Text is StringFormatValueWrapper)
                {                
                   var wrappers = new List<object>();
                                      
                   var format = _btnPOCompanyCodeButton.Text as StringFormatValueWrapper;
                   
                   foreach(IValueWrapper<string> wrapper in format.Values)
                   {   
                        wrappers.Add(new 
                        { 
                            Name = String.Empty,
                            Value = wrapper.HasValue ? (wrapper.Value as string) : string.Empty                                                    
                        });
                   }
                
                   _btnPOCompanyCodeButton.Attributes["data-sentencevalues"] = wrappers.SerializeToHtmlAttribute();
                }
                                                                                             
                // A click opens the Companies area's CompanySearchView "Single" popup, scrollable
                // and resizable. Its callback URL is built from the current model key and points
                // to this controller's POCompanySingleSelected action, so the result is tied to
                // this model instance.
                _btnPOCompanyCodeButton.OnClick.Add(
                    new MVCViewElementOpenPopupViewTrigger
                    {
                        AreaName = "Companies",
                        ControllerName = "CompanySearchView",
                        ActionName = "Single",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME , "PublicOperationsRidesManagement", "POCompanySingleSelected", false),                        
                    }                        
                );                
                
                // Passes the button together with the "CompanySearchView.Single" action id to
                // GetServiceActionConfiguration.
                GetServiceActionConfiguration(
                    new string[] { "CompanySearchView.Single" }
                    , _btnPOCompanyCodeButton
                );                
                
            }
        }
        /// <summary>
        /// Initializes the POCompanyLookupSpanFriendlyId element of type <see cref="MVCViewSpan"/> bound to the <see cref="KeyValuePairModelValueNode.Value"/> property of model node <see cref="POCompanyCodeText"/> of type <see cref="MVCViewElement"/> .
        /// </summary>
        public virtual MVCViewSpan InitializePOCompanyLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxPOCompanyAutoComplete)
        {
            // Unlike the other elements, this span is not cached: every call builds a new one. The
            // row index in its Id keeps ids unique across rows. Text is the item's display-value
            // wrapper only when both the item and that value are present, otherwise it is null.
            var POCompanyLookupSpanFriendlyId = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("spnPOCompanyLookupSpanFriendlyId_{0}", rowIdxPOCompanyAutoComplete),
                ParentElement = parent,
                Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null,                                                      
            };

            // This is the same sentence-value serialization as on the button. A null Text fails
            // the type test, so no attribute is added in that case.
            if (POCompanyLookupSpanFriendlyId.Text is StringFormatValueWrapper)
            {
                var wrappers = new List<object>();

                var format = POCompanyLookupSpanFriendlyId.Text as StringFormatValueWrapper;
                 
                foreach(IValueWrapper<string> wrapper in format.Values)
                {   
                wrappers.Add(new { 
                 Name = String.Empty, 
                 Value = wrapper.HasValue ? (wrapper.Value as string) : string.Empty});
                }        
                
                POCompanyLookupSpanFriendlyId.Attributes["data-sentencevalues"] = wrappers.SerializeToHtmlAttribute(); 
            }
            return POCompanyLookupSpanFriendlyId;
        }                            
    }
}
