/*
 * Builds the market lookup for the skin bulk-action screen, made of a hidden key field, a text
 * box, a popup search button and an autocomplete list. InitializeMarketIdElement is the entry
 * point. It creates the lookup once, then calls the hidden, text and button initializers in that
 * order and attaches each result as a child. Finally it publishes the lookup in ViewData under
 * "lkpMarketId". Typing in the text box posts the encoded text by AJAX to
 * MarketIdAutoCompleteAction, and each returned item becomes a row whose span comes from
 * InitializeMarketIdAutoComplete1ItemMarketNameElement.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filtering;
    using Fenlalio.CommonLibrary.MvcLib.GridControls;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Client;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;

    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Administration.Models;

    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<SkinManagementBulkActionModel> {

        /// <summary>
        /// The null check makes repeated calls reuse the same lookup, so the setup and the ViewData
        /// entry happen only once per controller instance.
        /// </summary>
        public virtual void InitializeMarketIdElement() {
            if ((_lkpMarketId == null)) {
                StringValueWrapper emptyText = new StringValueWrapper("");
                _lkpMarketId = new MVCViewLookup(null);
                _lkpMarketId.Controller = this;
                _lkpMarketId.Id = "lkpMarketId";
                // ValueNode is a delegate, so Model.MarketIdText is read whenever it is invoked,
                // while Value is assigned the object the model holds right now.
                _lkpMarketId.ValueNode = () => base.Model.MarketIdText;
                _lkpMarketId.HelpText = emptyText;
                _lkpMarketId.Title = emptyText;
                _lkpMarketId.Value = base.Model.MarketIdText;
                // The displayed text and the submitted key live in two model nodes: MarketIdText
                // for the text and SearchCriteria.MarketId for the hidden key.
                _lkpMarketId.HiddenValue = base.Model.SearchCriteria.Value.MarketId;
                _lkpMarketId.RemoveInputText = true;
                // The children are created only after _lkpMarketId is assigned, because each child
                // sets ParentElement to it. A child initializer called on its own before this
                // method would keep a null parent, since its own null check stops it from being
                // rebuilt later.
                this.InitializeMarketIdHiddenElement();
                _lkpMarketId.HiddenField = _hdnMarketIdHidden;
                _lkpMarketId.HiddenField.Controller = this;
                this.InitializeMarketIdTextElement();
                _lkpMarketId.TextField = _txtMarketIdText;
                _lkpMarketId.TextField.Controller = this;
                this.InitializeMarketIdButtonElement();
                _lkpMarketId.OpenViewButton = _btnMarketIdButton;
                _lkpMarketId.OpenViewButton.Controller = this;
                _lkpMarketId.AutoComplete.Controller = this;
                // Binding posts to MarketIdAutoCompleteAction with AJAX and blocks the form while
                // the request runs. It sends the text box content as "inputString".
                _lkpMarketId.BindTrigger = new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME, 
                    ControllerName = "SkinManagementBulkAction", 
                    ActionName = "MarketIdAutoCompleteAction", 
                    UseAjax = true, 
                    BlockForm = true, 
                    Method = HttpVerbs.Post, 
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument {
                                    // Element is a delegate, so the text box is looked up when the
                                    // trigger builds its arguments, and AddEncodeUri URI-encodes
                                    // the typed text.
                                    Name = "inputString", 
                                    Value = new MVCViewFormElementArgumentValue {
                                        Element = () => _txtMarketIdText, 
                                        AddEncodeUri = true
                                    }
                                }})
                };
                _lkpMarketId.DisplayButton = true;
                // For each datasource item, together with its index, one row with a single column
                // is built. The column carries the item's Key as "HiddenValue" and its Value as
                // "TextValue", matching the lookup's hidden and text fields. The index feeds the
                // span id, so the item at index 2 gets a span ending in "_2".
                _lkpMarketId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(base.Model.MarketIdAutoCompleteDatasource, delegate(int rowIdxAutoComplete1, KeyValuePairModelValueNode item) {
                    var autoCompleteRow1 = new MVCViewAutoCompleteRow(_lkpMarketId.AutoComplete, rowIdxAutoComplete1);
                    var column1 = new MVCViewAutoCompleteColumn(autoCompleteRow1);
                    column1.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    column1.DataKeyValues.Add("TextValue", item.Value.Value);
                    autoCompleteRow1.Columns.Add(column1);
                    var autoCompleteRow1ItemMarketName = InitializeMarketIdAutoComplete1ItemMarketNameElement(autoCompleteRow1, item, rowIdxAutoComplete1);
                    column1.Elements.Add(autoCompleteRow1ItemMarketName);
                    return autoCompleteRow1;
                });
                // This replaces any NodeId that InitializeMarketIdTextElement set on MarketIdText
                // a few lines earlier. The node then ends up named "lkpMarketId" with the label
                // "Market".
                var node = new MVCViewElementNodeIdentifier(base.Model.MarketIdText);
                node.Name = "lkpMarketId";
                base.Model.MarketIdText.NodeId = node;
                node.Label = new StringValueWrapper("Market");
                // The label reuses node.Label as its text, so the visible label and the node label
                // are the same wrapper object.
                MVCViewLabel label = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.lkpMarketId") {
                    Id = "MarketIdLabel", 
                    Controller = this, 
                    Text = node.Label
                };
                _lkpMarketId.AssociatedLabel = label;
                base.ViewData["lkpMarketId"] = _lkpMarketId;
            }
        }

        /// <summary>
        /// Builds the hidden input that holds the selected market key and names it
        /// "hdnMarketIdHidden" in the form.
        /// </summary>
        public virtual void InitializeMarketIdHiddenElement() {
            if ((_hdnMarketIdHidden == null)) {
                _hdnMarketIdHidden = new MVCViewHidden(null);
                _hdnMarketIdHidden.Controller = this;
                _hdnMarketIdHidden.Id = "hdnMarketIdHidden";
                _hdnMarketIdHidden.Name = "hdnMarketIdHidden";
                _hdnMarketIdHidden.ValueNode = () => base.Model.SearchCriteria.Value.MarketId;
                _hdnMarketIdHidden.ParentElement = _lkpMarketId;
                _hdnMarketIdHidden.Value = base.Model.SearchCriteria.Value.MarketId;
                // A NodeId is attached only when SearchCriteria has a value and its MarketId is
                // non-null and enabled. The node is named "txtMarketIdText", the same name the
                // text box uses, not the hidden field's own id.
                if (((this.Model.SearchCriteria.HasValue && (this.Model.SearchCriteria.Value.MarketId != null)) 
                            && this.Model.SearchCriteria.Value.MarketId.IsEnabled)) {
                    var node = new MVCViewElementNodeIdentifier(base.Model.SearchCriteria.Value.MarketId);
                    node.Name = "txtMarketIdText";
                    base.Model.SearchCriteria.Value.MarketId.NodeId = node;
                }
            }
        }

        /// <summary>
        /// Builds the visible text box, bound to MarketIdText, whose content the autocomplete
        /// trigger sends to the server.
        /// </summary>
        public virtual void InitializeMarketIdTextElement() {
            if ((_txtMarketIdText == null)) {
                StringValueWrapper emptyText = new StringValueWrapper("");
                _txtMarketIdText = new MVCViewTextBox("Community.Administration.SkinManagementBulkAction.txtMarketIdText");
                _txtMarketIdText.Controller = this;
                _txtMarketIdText.Id = "txtMarketIdText";
                _txtMarketIdText.Name = "txtMarketIdText";
                _txtMarketIdText.ValueNode = () => base.Model.MarketIdText;
                _txtMarketIdText.ParentElement = _lkpMarketId;
                _txtMarketIdText.HelpText = emptyText;
                _txtMarketIdText.Title = emptyText;
                _txtMarketIdText.Value = base.Model.MarketIdText;
                // A null or disabled MarketIdText gets no NodeId here. When one is assigned, the
                // lookup setup overwrites it after this method returns.
                if (((base.Model.MarketIdText != null) 
                            && base.Model.MarketIdText.IsEnabled)) {
                    var node = new MVCViewElementNodeIdentifier(base.Model.MarketIdText);
                    node.Name = "txtMarketIdText";
                    base.Model.MarketIdText.NodeId = node;
                }
            }
        }

        /// <summary>
        /// Builds the button that opens the market search popup and belongs to the lookup as its
        /// OpenViewButton.
        /// </summary>
        public virtual void InitializeMarketIdButtonElement() {
            if ((_btnMarketIdButton == null)) {
                _btnMarketIdButton = new MVCViewButton(null) {
                    Controller = this, 
                    Id = "btnMarketIdButton", 
                    ParentElement = _lkpMarketId
                };
                // Only a format wrapper is serialized. Each of its values becomes an entry with an
                // empty Key in the "data-sentencevalues" attribute, and a value without content
                // becomes an empty string.
                if ((_btnMarketIdButton.Text is StringFormatValueWrapper)) {
                    List<object> attSentenceParams;
                    attSentenceParams = new List<object>();
                    StringFormatValueWrapper wrapper;
                    wrapper = _btnMarketIdButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> val in wrapper.Values) {
                        attSentenceParams.Add(new { 
                                    Key = string.Empty, 
                                    Value = ((val.HasValue) ? val.Value : string.Empty)});
                    }
                    string jsonAttSentenceParams;
                    jsonAttSentenceParams = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attSentenceParams);
                    _btnMarketIdButton.Attributes["data-sentencevalues"] = jsonAttSentenceParams;
                }
                // The popup shows MarketSearchView's Single action. Its callback URL is built from
                // this model's key, so the chosen market is routed back to OnMarketSelected on
                // this controller for the same model instance.
                _btnMarketIdButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger {
                        AreaName = AREA_NAME, 
                        ControllerName = "MarketSearchView", 
                        ActionName = "Single", 
                        ShowScrollBars = true, 
                        PopupResizable = true, 
                        CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "SkinManagementBulkAction", "OnMarketSelected")
                    });

                //permissions config
                this.GetServiceActionConfiguration(new string[] {
                            "MarketSearchView.Single"}, _btnMarketIdButton);
            }
        }

        /// <summary>
        /// Builds the span that shows one autocomplete item's market name. Each call creates a new
        /// span, with no caching, so every row gets its own element.
        /// </summary>
        public virtual MVCViewSpan InitializeMarketIdAutoComplete1ItemMarketNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxAutoComplete1) {
            // The row index in the id keeps the spans unique across rows, and the same string is
            // reused below as the node name.
            var result = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = string.Format("lkpMarketId_acplAutoComplete1_spnItemMarketName_{0}", rowIdxAutoComplete1), 
                    ValueNode = () => item.Value.Value, 
                    ParentElement = parent
                };
            // An empty item, or one whose value has no content, leaves the span text null instead
            // of failing.
            result.Text = (item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null);
            // This is the same sentence-value serialization as on the button, applied to the
            // item's text when it is a format wrapper.
            if ((result.Text is StringFormatValueWrapper)) {
                List<object> attSentenceParams;
                attSentenceParams = new List<object>();
                StringFormatValueWrapper wrapper;
                wrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in wrapper.Values) {
                    attSentenceParams.Add(new { 
                                Key = string.Empty, 
                                Value = ((val.HasValue) ? val.Value : string.Empty)});
                }
                string jsonAttSentenceParams;
                jsonAttSentenceParams = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attSentenceParams);
                result.Attributes["data-sentencevalues"] = jsonAttSentenceParams;
            }
            // The item's value gets a NodeId only when the item has a value and its text node is
            // non-null and enabled.
            if (((item.HasValue && (item.Value.Value != null)) 
                        && item.Value.Value.IsEnabled)) {
                var node = new MVCViewElementNodeIdentifier(item.Value.Value);
                node.Name = string.Format("lkpMarketId_acplAutoComplete1_spnItemMarketName_{0}", rowIdxAutoComplete1);
                item.Value.Value.NodeId = node;
            }
            return result;
        }
    }
}
