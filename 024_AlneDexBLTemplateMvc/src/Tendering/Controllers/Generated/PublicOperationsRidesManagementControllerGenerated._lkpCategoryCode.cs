/*
 * Builds the category-code lookup for the rides management screen: a hidden field holding the
 * selected code, a text box holding its display text, a button that opens a category tree popup,
 * and an autocomplete list fed from the model. InitializeCategoryCodeElement is the entry point.
 * It creates the lookup, stores it in its field and then calls the hidden, text and button
 * initializers, which read that field as their parent element. Autocomplete rows come from a
 * delegate that calls the span initializer once per item. The lookup, hidden, text and button
 * initializers each do nothing when their field is already set, so repeated calls reuse the same
 * elements, and the finished lookup is published in ViewData.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Net.Http;
    using System.Web.Mvc;
    using System.Web.Http;
    using System.Web.Routing;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Enums;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Providers;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extenders;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Workflow;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.StateManager;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Documents;
    
    
    /// <summary>
    /// Provides basic functionalities and resources for ride management controllers
    /// </summary>
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.PublicOperationsRidesManagementModel> {
        
        

        
        /// <summary>
        /// Set partway through InitializeCategoryCodeElement, before its hidden, text and button
        /// parts are attached, so the child initializers can use it as their parent.
        /// </summary>
        protected MVCViewLookup _lkpCategoryCode;


        /// <summary>
        /// Read lazily through a lambda by the autocomplete trigger, which sends this box's content
        /// as the inputString argument.
        /// </summary>
        protected MVCViewTextBox _txtCategoryCodeText;

        /// <summary>
        /// Its click opens the category tree popup, whose callback returns to this controller.
        /// </summary>
        protected MVCViewButton _btnCategoryCodeButton;
        
        /// <summary>
        /// Configures MVCViewLookup 
        /// </summary>
        public virtual void InitializeCategoryCodeElement() {
            // The guard keeps the composite from being rebuilt when this is called more than once
            // on the same controller instance.
            if ((this._lkpCategoryCode == null)) {
                StringValueWrapper CategoryCodeLabelvalue;
                MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> autoCompleteRowCreator = null;
                MVCViewElementNodeIdentifier CategoryCodeLabelId;
                MVCViewLabel _lblCategoryCode;
                MVCViewLookup CategoryCodeLkp;
                MVCViewElementCallActionTrigger actionTrigger;
                MVCViewArgument argument;
                MVCViewFormElementArgumentValue elementValue;
                MVCViewLabel label1;

                // One empty wrapper instance serves as both help text and title, so the two stay
                // the same object.
                CategoryCodeLabelvalue = new StringValueWrapper("");
                PublicOperationsRidesManagementControllerGenerated _PublicOperationsRidesManagementControllerGenerated = this;
                CategoryCodeLkp = new MVCViewLookup(null);
                CategoryCodeLkp.Controller = this;
                CategoryCodeLkp.Id = "lkpCategoryCode";
                // The lambda reads the model when it is evaluated, whereas Value on the next lines
                // is taken from the model at this moment.
                CategoryCodeLkp.ValueNode = ((() => this.Model.CategoryCodeText));
                CategoryCodeLkp.HelpText = CategoryCodeLabelvalue;
                CategoryCodeLkp.Title = CategoryCodeLabelvalue;
                CategoryCodeLkp.Value = this.Model.CategoryCodeText;
                // The lookup carries two values: display text from CategoryCodeText and the code
                // itself from the search criteria.
                CategoryCodeLkp.HiddenValue = this.Model.SearchCriteria.Value.CategoryCode;
                CategoryCodeLkp.RemoveInputText = true;
                // This must happen before the three child initializers, because each sets its
                // ParentElement from this field; if they ran first, their parent would be null.
                _PublicOperationsRidesManagementControllerGenerated._lkpCategoryCode = CategoryCodeLkp;
                // If the hidden element already exists, the call does nothing and the existing
                // element is attached.
                this.InitializeCategoryCodeHiddenElement();
                this._lkpCategoryCode.HiddenField = this._hdnCategoryCodeHidden;
                this._lkpCategoryCode.HiddenField.Controller = this;
                this.InitializeCategoryCodeTextElement();
                this._lkpCategoryCode.TextField = this._txtCategoryCodeText;
                this._lkpCategoryCode.TextField.Controller = this;
                this.InitializeCategoryCodeButtonElement();
                this._lkpCategoryCode.OpenViewButton = this._btnCategoryCodeButton;
                this._lkpCategoryCode.OpenViewButton.Controller = this;
                // Only the controller is set here; the AutoComplete object is read from the new
                // lookup rather than created in this method.
                this._lkpCategoryCode.AutoComplete.Controller = this;
                MVCViewLookup CategoryCodeLkp1;

                CategoryCodeLkp1 = this._lkpCategoryCode;
                // An AJAX GET to CategoryCodeAutoCompleteAction in this controller's area, which
                // blocks the form while the request runs.
                actionTrigger = new MVCViewElementCallActionTrigger();
                actionTrigger.AreaName = AREA_NAME;
                actionTrigger.ControllerName = "PublicOperationsRidesManagement";
                actionTrigger.ActionName = "CategoryCodeAutoCompleteAction";
                actionTrigger.UseAjax = true;
                actionTrigger.BlockForm = true;
                actionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                MVCViewElementCallActionTrigger actionTrigger1;
                
                actionTrigger1 = actionTrigger;
                MVCViewArgument[] arguments;

                // Holds exactly one argument. The names arguments1, viewArgument and elementValue1
                // alias the same objects, so setting a value through either name changes the same
                // instance.
                arguments = new MVCViewArgument[1];
                MVCViewArgument[] arguments1;

                arguments1 = arguments;
                int index;

                index = 0;
                argument = new MVCViewArgument();
                argument.Name = "inputString";
                MVCViewArgument viewArgument;
                
                viewArgument = argument;
                elementValue = new MVCViewFormElementArgumentValue();
                MVCViewFormElementArgumentValue elementValue1;
                
                elementValue1 = elementValue;
                // The lambda resolves the text box when the argument is evaluated, and the value
                // is flagged for URI encoding before it is sent.
                elementValue1.Element = (() => this._txtCategoryCodeText);
                elementValue.AddEncodeUri = true;
                viewArgument.Value = elementValue1;
                arguments1[index] = argument;
                actionTrigger.Arguments = new MVCViewArgumentCollection(arguments);
                CategoryCodeLkp1.BindTrigger = actionTrigger1;
                this._lkpCategoryCode.DisplayButton = true;
                // The variable was declared null above and is not set in between, so the delegate
                // is created on every pass through this block.
                if ((autoCompleteRowCreator == null)) {
                    autoCompleteRowCreator = new MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>(delegate(int rowIdxCategoryFieldNameAutoComplete, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item) {
                            MVCViewAutoCompleteRow autoCompleteRow;
                            MVCViewAutoCompleteColumn autoCompleteColumn;
                            MVCViewSpan spnCategoryFieldNameSpanFriendlyId;

                            // Each row gets a single column whose data keys carry the item's Key
                            // as HiddenValue and its Value as TextValue, matching the lookup's
                            // hidden and text parts.
                            autoCompleteRow = new MVCViewAutoCompleteRow(this._lkpCategoryCode.AutoComplete, rowIdxCategoryFieldNameAutoComplete, null);
                            autoCompleteColumn = new MVCViewAutoCompleteColumn(autoCompleteRow, null);
                            autoCompleteColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                            autoCompleteColumn.DataKeyValues.Add("TextValue", item.Value.Value);
                            autoCompleteRow.Columns.Add(autoCompleteColumn);
                            // The row index goes to the span initializer so that each row's span
                            // gets a distinct id.
                            spnCategoryFieldNameSpanFriendlyId = this.InitializeCategoryFieldNameSpanFriendlyIdElement(autoCompleteRow, item, rowIdxCategoryFieldNameAutoComplete);
                            autoCompleteColumn.Elements.Add(spnCategoryFieldNameSpanFriendlyId);
                            return autoCompleteRow;
                        });
                }
                // Rows come from the model's CategoryCodeAutoCompleteDatasource, and the delegate
                // above turns each item into a row.
                this._lkpCategoryCode.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.CategoryCodeAutoCompleteDatasource, autoCompleteRowCreator);
                CategoryCodeLabelId = null;
                // The order matters. InitializeCategoryCodeTextElement, called earlier, may
                // already have given CategoryCodeText a node id named "txtCategoryCodeText". This
                // assignment replaces it with one named "lkpCategoryCode" and labelled "Category".
                CategoryCodeLabelId = new MVCViewElementNodeIdentifier(this.Model.CategoryCodeText);
                CategoryCodeLabelId.Name = "lkpCategoryCode";
                this.Model.CategoryCodeText.NodeId = CategoryCodeLabelId;
                CategoryCodeLabelId.Label = new StringValueWrapper("Category");
                // The label's Text is the same wrapper as the node id's Label, so both show the
                // same "Category" value.
                label1 = new MVCViewLabel("BusinessLine.Tendering.PublicOperationsRidesManagement.lkpCategoryCode");
                label1.Id = "CategoryCodeLabel";
                label1.Controller = this;
                label1.Text = CategoryCodeLabelId.Label;
                _lblCategoryCode = label1;
                this._lkpCategoryCode.AssociatedLabel = _lblCategoryCode;
                // The lookup is stored under the same key as its Id, "lkpCategoryCode".
                this.ViewData["lkpCategoryCode"] = this._lkpCategoryCode;
            }
        }
        
        /// <summary>
        /// Configures MVCViewHidden 
        /// </summary>
        public virtual void InitializeCategoryCodeHiddenElement() {
            // The guard leaves an existing hidden element untouched, which is what lets the lookup
            // initializer reuse it.
            if ((this._hdnCategoryCodeHidden == null)) {
                PublicOperationsRidesManagementControllerGenerated _PublicOperationsRidesManagementControllerGenerated = this;
                MVCViewHidden hdnCategoryCodeHidden;

                hdnCategoryCodeHidden = new MVCViewHidden(null);
                hdnCategoryCodeHidden.Controller = this;
                hdnCategoryCodeHidden.Id = "hdnCategoryCodeHidden";
                hdnCategoryCodeHidden.Name = "hdnCategoryCodeHidden";
                // It is bound lazily to the search-criteria code, the same value the lookup uses
                // as its HiddenValue.
                hdnCategoryCodeHidden.ValueNode = (() => this.Model.SearchCriteria.Value.CategoryCode);
                // This reads _lkpCategoryCode at call time, so a direct call made before the
                // lookup exists leaves the parent null.
                hdnCategoryCodeHidden.ParentElement = this._lkpCategoryCode;
                hdnCategoryCodeHidden.Value = this.Model.SearchCriteria.Value.CategoryCode;
                _PublicOperationsRidesManagementControllerGenerated._hdnCategoryCodeHidden = hdnCategoryCodeHidden;
                // A node id is set only when search criteria are present, the code node is
                // non-null and it is enabled. For example, when the code is disabled, any node id
                // it already has stays as it was.
                if ((this.Model.SearchCriteria.HasValue && ((this.Model.SearchCriteria.Value.CategoryCode != null) && this.Model.SearchCriteria.Value.CategoryCode.IsEnabled))) {
                    MVCViewElementNodeIdentifier categoryCodeId;

                    categoryCodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CategoryCode);
                    // The code node is identified by the text box's name, not by the hidden
                    // field's own id.
                    categoryCodeId.Name = "txtCategoryCodeText";
                    this.Model.SearchCriteria.Value.CategoryCode.NodeId = categoryCodeId;
                }
            }
        }
        
        /// <summary>
        /// Configures MVCViewTextBox 
        /// </summary>
        public virtual void InitializeCategoryCodeTextElement() {
            // The guard leaves an existing text box untouched, so the lookup reuses it.
            if ((this._txtCategoryCodeText == null)) {
                StringValueWrapper helpText;
                MVCViewElementNodeIdentifier txtCategoryCodeTextId;
                MVCViewTextBox txtCategoryCodeText;

                // A separate empty wrapper from the lookup's, shared only between this box's help
                // text and title.
                helpText = new StringValueWrapper("");
                PublicOperationsRidesManagementControllerGenerated _PublicOperationsRidesManagementControllerGenerated = this;
                // The constructor argument is a dotted resource-style key, the same kind the
                // lookup's label uses.
                txtCategoryCodeText = new MVCViewTextBox("BusinessLine.Tendering.PublicOperationsRidesManagement.txtCategoryCodeText");
                txtCategoryCodeText.Controller = this;
                txtCategoryCodeText.Id = "txtCategoryCodeText";
                txtCategoryCodeText.Name = "txtCategoryCodeText";
                txtCategoryCodeText.ValueNode = (() => this.Model.CategoryCodeText);
                txtCategoryCodeText.ParentElement = this._lkpCategoryCode;
                txtCategoryCodeText.HelpText = helpText;
                txtCategoryCodeText.Title = helpText;
                txtCategoryCodeText.Value = this.Model.CategoryCodeText;
                _PublicOperationsRidesManagementControllerGenerated._txtCategoryCodeText = txtCategoryCodeText;
                // When CategoryCodeText is null or disabled, no node id is set here. Even when one
                // is set, the lookup initializer replaces it afterwards.
                if (((this.Model.CategoryCodeText != null) && this.Model.CategoryCodeText.IsEnabled)) {
                    txtCategoryCodeTextId = new MVCViewElementNodeIdentifier(this.Model.CategoryCodeText);
                    txtCategoryCodeTextId.Name = "txtCategoryCodeText";
                    this.Model.CategoryCodeText.NodeId = txtCategoryCodeTextId;
                }
            }
        }
        
        /// <summary>
        /// Configures MVCViewButton 
        /// </summary>
        public virtual void InitializeCategoryCodeButtonElement() {
            // The guard leaves an existing button untouched, so the lookup reuses it.
            if ((this._btnCategoryCodeButton == null)) {
                PublicOperationsRidesManagementControllerGenerated _PublicOperationsRidesManagementControllerGenerated = this;
                MVCViewButton btnCategoryCodeButton;

                btnCategoryCodeButton = new MVCViewButton(null);
                btnCategoryCodeButton.Controller = this;
                btnCategoryCodeButton.Id = "btnCategoryCodeButton";
                btnCategoryCodeButton.ParentElement = this._lkpCategoryCode;
                _PublicOperationsRidesManagementControllerGenerated._btnCategoryCodeButton = btnCategoryCodeButton;
                // When the button text is a format wrapper, each of its values is written into
                // data-sentencevalues. Missing values become empty strings; for example, values
                // "x" and one without a value give two entries with Value "x" and "", each with an
                // empty Refs.
                if ((this._btnCategoryCodeButton.Text is StringFormatValueWrapper)) {
                    List<object> dataSentenceValues;

                    dataSentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValue;

                    sentenceValue = (this._btnCategoryCodeButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentenceValue.Values) {
                        dataSentenceValues.Add(new {
                            Refs = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    this._btnCategoryCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // The popup loads CategoryTreeView/Index in the Categories area with scrollbars
                // and resizing and passes three fixed string arguments. Its callback URL is built
                // from the model key and points to this controller's
                // CategoryFieldNameSingleSelected action.
                this._btnCategoryCodeButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger {
                        AreaName = "Categories",
                        ControllerName = "CategoryTreeView",
                        ActionName = "Index",
                        ShowScrollBars = true,
                        PopupResizable = true,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    Name = "categTypeCode",
                                    Value = new StringValueWrapper("CALVALIO")},
                                new MVCViewArgument {
                                    Name = "categSelectionRule",
                                    Value = new StringValueWrapper("1")},
                                new MVCViewArgument {
                                    Name = "extraCallBackArgument",
                                    Value = new StringValueWrapper("CALVALIO")}}),
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "PublicOperationsRidesManagement", "CategoryFieldNameSingleSelected", false)});
                // The button is passed with the name "CategoryTreeView.Index", which matches the
                // popup's controller and action.
                this.GetServiceActionConfiguration(new List<string> {
                            "CategoryTreeView.Index"}, this._btnCategoryCodeButton);
            }
        }
        
        /// <summary>
        /// Initializes the Category Field Name Span FriendlyId element.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public virtual MVCViewSpan InitializeCategoryFieldNameSpanFriendlyIdElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxCategoryFieldNameAutoComplete) {
            // Unlike the other initializers, this one has no field or guard, so every call builds
            // a new span; it runs once per autocomplete row.
            MVCViewSpan spnCategoryFieldNameSpanFriendlyId = new MVCViewSpan(null);
            spnCategoryFieldNameSpanFriendlyId.Controller = this;
            // The id is suffixed with the row index so that rows stay distinct; for example, row 3
            // gives "spnCategoryFieldNameSpanFriendlyId_3".
            spnCategoryFieldNameSpanFriendlyId.Id = string.Format("spnCategoryFieldNameSpanFriendlyId_{0}", rowIdxCategoryFieldNameAutoComplete);
            spnCategoryFieldNameSpanFriendlyId.ParentElement = parent;
            // The span shows the item's value wrapper only when both the item and its value are
            // present; otherwise Text is null and the check below fails.
            spnCategoryFieldNameSpanFriendlyId.Text = (item.HasValue && item.Value.Value.HasValue) ? item.Value.Value : null;
            if ((spnCategoryFieldNameSpanFriendlyId.Text is StringFormatValueWrapper)) {
                List<object> dataSentenceValues;

                dataSentenceValues = new List<object>();
                StringFormatValueWrapper sentenceValue;

                sentenceValue = (spnCategoryFieldNameSpanFriendlyId.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> value in sentenceValue.Values) {
                    dataSentenceValues.Add(new {
                            Refs = string.Empty,
                            Value = (value.HasValue ? value.Value : string.Empty)});
                }
                // Same scheme as the button: format values are serialized into a
                // data-sentencevalues attribute, with empty Refs and empty strings for missing
                // values.
                spnCategoryFieldNameSpanFriendlyId.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
            }
            return spnCategoryFieldNameSpanFriendlyId;
        }
    }
}
