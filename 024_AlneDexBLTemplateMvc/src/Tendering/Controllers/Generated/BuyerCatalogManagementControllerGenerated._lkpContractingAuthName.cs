/*
 * Builds the view elements for a buyer catalog search form, each on demand: a
 * contracting-authority lookup made of a hidden value, a text box and a button that opens a
 * company search popup, a span for each autocomplete row, and from/to creation-date boxes. Each
 * Initialize method creates its element only while the backing field is still null, so later calls
 * keep the first instance. The hidden, text and button elements take _lkpContractingAuthName as
 * their parent, so that field must be assigned before they are built or their parent stays null.
 * Each element binds to a model node through a ValueNode lambda plus a Value read at build time.
 * Where its condition holds, the method also stamps an MVCViewElementNodeIdentifier onto that
 * model node so the node can be traced back to a named element.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.ReferenceData.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using AlneDex.Mvc.CommunityManagement.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MetaModels;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
        #region View Elements
        /// <summary>
        /// Gets or sets field that represents the lookup lkpContractingAuthName.
        /// </summary>
        protected MVCViewLookup _lkpContractingAuthName;
        
        /// <summary>
        /// Gets or sets field that represents the hidden hdnContractingAuthNameHidden.
        /// </summary>
        protected MVCViewHidden _hdnContractingAuthNameHidden;
        
        /// <summary>
        /// Gets or sets field that represents the text txtContractingAuthNameText.
        /// </summary>
        protected MVCViewTextBox _txtContractingAuthNameText;
        
        /// <summary>
        /// Gets or sets field that represents the button btnContractingAuthNameButton.
        /// </summary>
        protected MVCViewButton _btnContractingAuthNameButton;
        
        /// <summary>
        /// Gets or sets field that represents the date time box dtmbCreateDateFrom.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateFrom;
        
        /// <summary>
        /// Gets or sets field that represents the date time box dtmbCreateDateTo.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbCreateDateTo;
        #endregion View Elements
        
        /// <summary>
        /// Initializes the ViewElement contractingAuthNameHidden.
        /// </summary>
        public virtual void InitializeContractingAuthNameHiddenElement()
        {
            // The null guard makes the method idempotent: a second call does nothing and keeps the
            // element, with its parent and value, from the first call.
            if ((_hdnContractingAuthNameHidden == null)) {
                MVCViewHidden contractingAuthNameHidden = new MVCViewHidden(null);
                contractingAuthNameHidden.Controller = this;
                contractingAuthNameHidden.Id = "hdnContractingAuthNameHidden";
                contractingAuthNameHidden.Name = "hdnContractingAuthNameHidden";
                // ValueNode is a lambda, so it re-reads the node from the current search criteria
                // each time it runs, while Value on the next lines is a one-time snapshot. Both
                // use a direct cast, which throws if SearchCriteria.Value holds any other type.
                contractingAuthNameHidden.ValueNode = (() => ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ContractingAuthName);
                contractingAuthNameHidden.ParentElement = this._lkpContractingAuthName;
                contractingAuthNameHidden.Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ContractingAuthName;
                this._hdnContractingAuthNameHidden = contractingAuthNameHidden;
                // The node identifier is attached only when search criteria exist, the
                // ContractingAuthName node is non-null and that node is enabled; otherwise the
                // node keeps whatever NodeId it already had.
                if ((this.Model.SearchCriteria.HasValue && (!(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ContractingAuthName == null) && ((NodeBase<INode>)((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ContractingAuthName).IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ContractingAuthName);
                    // The identifier carries the visible text box's name rather than this hidden
                    // element's Id, so the model node is tied to txtContractingAuthNameText.
                    nodeId.Name = "txtContractingAuthNameText";
                    ((NodeBase<INode>)((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).ContractingAuthName).NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the ViewElement contractingAuthNameText.
        /// </summary>
        public virtual void InitializeContractingAuthNameTextElement()
        {
            // Same create-once guard as the hidden element, keyed on _txtContractingAuthNameText.
            if ((this._txtContractingAuthNameText == null)) {
                // One empty wrapper instance serves as both HelpText and Title below, so changing
                // it through one property changes both.
                StringValueWrapper textTitleWrapper = new StringValueWrapper("");
                MVCViewTextBox contractingAuthNameText = new MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtContractingAuthNameText");
                contractingAuthNameText.Controller = this;
                contractingAuthNameText.Id = "txtContractingAuthNameText";
                contractingAuthNameText.Name = "txtContractingAuthNameText";
                // Unlike the hidden element, this one binds to Model.ContractingAuthNameText
                // directly rather than to the search criteria, so it needs no cast and no
                // SearchCriteria check.
                contractingAuthNameText.ValueNode = (() => this.Model.ContractingAuthNameText);
                contractingAuthNameText.ParentElement = this._lkpContractingAuthName;
                contractingAuthNameText.HelpText = textTitleWrapper;
                contractingAuthNameText.Title = textTitleWrapper;
                contractingAuthNameText.Value = this.Model.ContractingAuthNameText;
                this._txtContractingAuthNameText = contractingAuthNameText;
                // Null and IsEnabled are checked before the identifier is built; a disabled or
                // missing node is left without a NodeId.
                if (((!(this.Model.ContractingAuthNameText == null) && this.Model.ContractingAuthNameText.IsEnabled))) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.ContractingAuthNameText);
                    nodeId.Name = "txtContractingAuthNameText";
                    this.Model.ContractingAuthNameText.NodeId = nodeId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the ViewElement contractingAuthNameButton.
        /// </summary>
        public virtual void InitializeContractingAuthNameButtonElement()
        {
            // Creates the button that opens the company search, once per controller instance.
            if ((this._btnContractingAuthNameButton == null)) {
                MVCViewButton contractingAuthNameButton = new MVCViewButton(null);
                contractingAuthNameButton.Controller = this;
                contractingAuthNameButton.Id = "btnContractingAuthNameButton";
                contractingAuthNameButton.ParentElement = this._lkpContractingAuthName;
                this._btnContractingAuthNameButton = contractingAuthNameButton;
                // Text is never assigned in this method, so this branch runs only if the button
                // already holds a StringFormatValueWrapper when created. Each placeholder becomes
                // an entry with an empty MetaName. For example, placeholders "North" and an empty
                // wrapper give [{MetaName:"",FriendlyName:"North"},{MetaName:"",FriendlyName:""}].
                if ((this._btnContractingAuthNameButton.Text is StringFormatValueWrapper)) {
                    List<object> buttonTextLineArgs = new List<object>();
                    StringFormatValueWrapper buttonTextLineFormatArgs = (this._btnContractingAuthNameButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valuePlaceholder in buttonTextLineFormatArgs.Values) {
                        buttonTextLineArgs.Add(new
                        {
                            MetaName = string.Empty,
                            FriendlyName = (valuePlaceholder.HasValue ? valuePlaceholder.Value : string.Empty)
                        });
                    }
                    // The placeholder list is stored as JSON in the data-sentencevalues attribute,
                    // using the helper's HTML-attribute serializer.
                    this._btnContractingAuthNameButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(buttonTextLineArgs);
                }
                // Clicking opens the Single action of CompanySearchView in the Companies area as a
                // resizable, scrollable popup. The callback URL is built from the model key,
                // AREA_NAME, this controller's name and the ContractingAuthNameSingleSelected
                // action, so Model.ModelKey must have a value when this runs.
                _btnContractingAuthNameButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger(){
                            AreaName = "Companies",
                            ControllerName = "CompanySearchView",
                            ActionName = "Single",
                            ShowScrollBars = true,
                            PopupResizable = true,
                            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagement", "ContractingAuthNameSingleSelected")});
                // The action name passed here, "CompanySearchView.Single", names the same
                // controller and action as the popup trigger above, and the button is handed to
                // the base configuration method with it.
                base.GetServiceActionConfiguration(new String[] {
                                "CompanySearchView.Single"}, _btnContractingAuthNameButton);
            }
        }
        
        /// <summary>
        /// Builds one span showing the friendly id of an autocomplete result. This method has no
        /// caching field, so each call returns a new span. The row index makes Ids unique: row 3
        /// gives "spnContractingAuthNameLookupSpanFriendlyId_3".
        /// </summary>
        public virtual MVCViewSpan InitializeContractingAuthNameLookupSpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxContractingAuthNameAutoComplete)
        {
            MVCViewSpan contractingAuthNameLookupSpanFriendlyId = new MVCViewSpan(null);
            contractingAuthNameLookupSpanFriendlyId.Controller = this;
            contractingAuthNameLookupSpanFriendlyId.Id = string.Format("spnContractingAuthNameLookupSpanFriendlyId_{0}", rowIdxContractingAuthNameAutoComplete);
            contractingAuthNameLookupSpanFriendlyId.ParentElement = parent;
            // The _Result variable refers to the same object, so the Text and attribute changes
            // made below are visible through the returned span.
            MVCViewSpan contractingAuthNameLookupSpanFriendlyId_Result = contractingAuthNameLookupSpanFriendlyId;
            // Text is the inner value wrapper only when both the item and its inner Value have a
            // value. Otherwise Text is null, and the format-wrapper check below is then false.
            contractingAuthNameLookupSpanFriendlyId.Text = (
                        item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null);
            
            #region In order for client side translations to work fine, we need to pass data to element
            // Same placeholder-to-JSON conversion as the button, applied when the span's text is a
            // format wrapper, such as when the item's value is one.
            if ((contractingAuthNameLookupSpanFriendlyId.Text is StringFormatValueWrapper)) {
                List<object> labelTextLineArgs = new List<object>();
                StringFormatValueWrapper labelTextLineFormatArgs = (contractingAuthNameLookupSpanFriendlyId.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> valuePlaceholder in labelTextLineFormatArgs.Values) {
                    labelTextLineArgs.Add(new
                    {
                        MetaName = string.Empty,
                        FriendlyName = (valuePlaceholder.HasValue ? valuePlaceholder.Value : string.Empty)
                    });
                }
                contractingAuthNameLookupSpanFriendlyId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelTextLineArgs);
            }
            #endregion
            // The span is returned rather than stored in a field, so the caller places it under
            // the given parent element.
            return contractingAuthNameLookupSpanFriendlyId_Result;
        }
        
        /// <summary>
        /// Initializes the ViewElement createDateFrom.
        /// </summary>
        public virtual void InitializeCreateDateFromElement()
        {
            // Create-once guard for the lower bound of the creation-date filter.
            if ((this._dtmbCreateDateFrom == null)) {
                // Shared by HelpText and Title, in the same way as the text box's wrapper.
                StringValueWrapper createDateFromTitleWrapper = new StringValueWrapper("Create Date from");
                MVCViewDateTimeBox createDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerCatalogManagement.dtmbCreateDateFrom");
                createDateFrom.Controller = this;
                createDateFrom.Id = "dtmbCreateDateFrom";
                createDateFrom.Name = "dtmbCreateDateFrom";
                // The lambda re-reads CreateDateFrom from the current search criteria; the cast
                // throws if SearchCriteria.Value is another type.
                createDateFrom.ValueNode = (() => ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom);
                createDateFrom.HelpText = createDateFromTitleWrapper;
                createDateFrom.Title = createDateFromTitleWrapper;
                createDateFrom.Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom;
                this._dtmbCreateDateFrom = createDateFrom;
                // The result of the controller's ValidateWorkingHours check for this element,
                // under the "Model_SearchCriteria_CreateDateFrom" key, is wrapped as a fixed
                // boolean.
                _dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateFrom,"Model_SearchCriteria_CreateDateFrom"));
                // Unlike the lookup elements, the identifier is attached here with no null or
                // IsEnabled check. If CreateDateFrom is null, the cast-and-assign on the following
                // line throws.
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom);
                nodeId.Name = "dtmbCreateDateFrom";
                ((NodeBase<INode>)((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateFrom).NodeId = nodeId;
                // The label wrapper is assigned to nodeId.Label and then reused as the label
                // element's Text, so both share one instance.
                nodeId.Label = new StringValueWrapper("Create Date from");
                MVCViewLabel marketplaceIndexedSearchQueryParametersModel_CreateDateFromLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.dtmbCreateDateFrom");
                // The label gets its own Id and is linked to the date box through AssociatedLabel
                // rather than through ParentElement.
                marketplaceIndexedSearchQueryParametersModel_CreateDateFromLabel.Id = "CreateDateFromLabel";
                marketplaceIndexedSearchQueryParametersModel_CreateDateFromLabel.Controller = this;
                marketplaceIndexedSearchQueryParametersModel_CreateDateFromLabel.Text = nodeId.Label;
                MVCViewLabel contractingAuthNameLabelElementWrapper = marketplaceIndexedSearchQueryParametersModel_CreateDateFromLabel;
                this._dtmbCreateDateFrom.AssociatedLabel = contractingAuthNameLabelElementWrapper;
                // Storing the element in ViewData under its Id is what exposes it to the view; the
                // lookup elements above are not added there by this code.
                this.ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
            }
        }
        
        /// <summary>
        /// Initializes the ViewElement createDateTo.
        /// </summary>
        public virtual void InitializeCreateDateToElement()
        {
            // Mirrors the CreateDateFrom method for the upper bound: same guard, binding,
            // working-hours check, unconditional node identifier, label and ViewData entry, with
            // "to" names and texts.
            if ((this._dtmbCreateDateTo == null)) {
                StringValueWrapper createDateToTitleWrapper = new StringValueWrapper("Create Date to");
                MVCViewDateTimeBox createDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerCatalogManagement.dtmbCreateDateTo");
                createDateTo.Controller = this;
                createDateTo.Id = "dtmbCreateDateTo";
                createDateTo.Name = "dtmbCreateDateTo";
                createDateTo.ValueNode = (() => ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo);
                createDateTo.HelpText = createDateToTitleWrapper;
                createDateTo.Title = createDateToTitleWrapper;
                createDateTo.Value = ((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo;
                this._dtmbCreateDateTo = createDateTo;
                // Uses the "Model_SearchCriteria_CreateDateTo" key, so each date box is checked
                // under its own key.
                _dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbCreateDateTo,"Model_SearchCriteria_CreateDateTo"));
                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo);
                nodeId.Name = "dtmbCreateDateTo";
                ((NodeBase<INode>)((BuyerCatalogIndexedSearchQueryParametersModelGenerated)this.Model.SearchCriteria.Value).CreateDateTo).NodeId = nodeId;
                // "Create Date to" is the label text shared by nodeId.Label and the associated
                // label element.
                nodeId.Label = new StringValueWrapper("Create Date to");
                MVCViewLabel marketplaceIndexedSearchQueryParametersModel_CreateDateToLabel = new MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.dtmbCreateDateTo");
                marketplaceIndexedSearchQueryParametersModel_CreateDateToLabel.Id = "CreateDateToLabel";
                marketplaceIndexedSearchQueryParametersModel_CreateDateToLabel.Controller = this;
                marketplaceIndexedSearchQueryParametersModel_CreateDateToLabel.Text = nodeId.Label;
                MVCViewLabel contractingAuthNameLabelElementWrapper = marketplaceIndexedSearchQueryParametersModel_CreateDateToLabel;
                this._dtmbCreateDateTo.AssociatedLabel = contractingAuthNameLabelElementWrapper;
                // Stored under "dtmbCreateDateTo", the same string as the element's Id and Name.
                this.ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
            }
        }
    }
}
