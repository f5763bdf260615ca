/*
 * Builds the market lookup for the skin management view: a composite of a hidden value field, a
 * text box, a popup search button and an autocomplete list, each bound to the model.
 * InitializeMarketIdElement creates the lookup first and then calls the hidden, text and button
 * initializers, which set ParentElement to that lookup, so it must exist before they run. Each of
 * those initializers builds its element only while its backing field is null, so repeated calls
 * reuse one instance. Autocomplete rows come from a row-creator delegate that calls the span
 * initializer with a row index, giving each span a distinct id.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Context;
using AlneDex.Services.Community.Contracts.Enums;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// Base class for the view : 'Skin Management'.
	/// </summary>
	public abstract partial class SkinManagementControllerGenerated :  AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementModel>{

  #region Element initialization programatically.

        /// <summary>
        /// Initializes Element lkpMarketId.
        /// </summary>        
        public virtual void InitializeMarketIdElement()
        {
            // The null guard means only the first call builds the lookup, wires its children and
            // stores it in ViewData; later calls do nothing.
            if (_lkpMarketId == null)
            {
                // The lookup shows MarketIdText while carrying the search criteria's MarketId as
                // its hidden value; ValueNode is a lambda, so it reads the model when evaluated,
                // whereas Value and HiddenValue are captured now.
                _lkpMarketId = new MVCViewLookup() {Controller = this, Id = "lkpMarketId", ValueNode = () => this.Model.MarketIdText, Value = (this.Model.MarketIdText), HiddenValue = this.Model.SearchCriteria.Value.MarketId, RemoveInputText = true};
                // The children are created after _lkpMarketId is assigned so their ParentElement
                // points at it; if one were created earlier on its own, it would keep a null
                // parent because its guard stops it from being rebuilt.
                InitializeMarketIdHiddenElement();
                _lkpMarketId.HiddenField = _hdnMarketIdHidden;
                _lkpMarketId.HiddenField.Controller = this;
                InitializeMarketIdTextElement();
                _lkpMarketId.TextField = _txtMarketIdText;
                _lkpMarketId.TextField.Controller = this;
                InitializeMarketIdButtonElement();
                _lkpMarketId.OpenViewButton = _btnMarketIdButton;
                _lkpMarketId.OpenViewButton.Controller = this;
                // The autocomplete part belongs to the lookup object and only receives the
                // controller here.
                _lkpMarketId.AutoComplete.Controller = this;
                // The bind trigger sends an ajax GET to SkinManagement/MarketIdAutoCompleteAction
                // and blocks the form meanwhile; the text box is resolved through a lambda when
                // the trigger runs, and its content is URI-encoded and sent as inputString.
                _lkpMarketId.BindTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SkinManagement", ActionName = "MarketIdAutoCompleteAction", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ new MVCViewArgument { Name = "inputString", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtMarketIdText, AddEncodeUri = true}} })};
                _lkpMarketId.DisplayButton = true;

                // Each row has one column whose data values HiddenValue and TextValue carry the
                // item's key and display text, matching the lookup's hidden and text parts.
                MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode> loLkpMarketId_AutoCompleteRows_1  = (rowIdxAutoComplete1, item) =>
                {
                    var loRowAutoComplete1 = new MVCViewAutoCompleteRow(_lkpMarketId.AutoComplete, rowIdxAutoComplete1, null);
                    var loColumnAutoComplete1 = new MVCViewAutoCompleteColumn(loRowAutoComplete1, null);
                    loColumnAutoComplete1.DataKeyValues.Add("HiddenValue", item.Value.Key);
                    loColumnAutoComplete1.DataKeyValues.Add("TextValue", item.Value.Value);
                    loRowAutoComplete1.Columns.Add(loColumnAutoComplete1);
                    // The row index makes the span id unique: for index 2 the id is
                    // lkpMarketId_acplAutoComplete1_spnItemMarketName_2.
                    MVCViewSpan _lkpMarketId_acplAutoComplete1_spnItemMarketName = InitializeMarketIdAutoComplete1ItemMarketNameElement(loRowAutoComplete1, item, rowIdxAutoComplete1);
                    loColumnAutoComplete1.Elements.Add(_lkpMarketId_acplAutoComplete1_spnItemMarketName);
               
                    return loRowAutoComplete1;
                };

                // The rows creator pairs the model's autocomplete data source with the delegate
                // above, which builds one row per item.
                _lkpMarketId.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(this.Model.MarketIdAutoCompleteDatasource, loLkpMarketId_AutoCompleteRows_1);
                // This replaces the NodeId that InitializeMarketIdTextElement may have set under
                // the name txtMarketIdText, so the text node ends up identified as lkpMarketId
                // with the label Market.
                this.Model.MarketIdText.NodeId = new MVCViewElementNodeIdentifier(this.Model.MarketIdText) {Name = "lkpMarketId", Label = new StringValueWrapper("Market")};
                // The label takes its text from the NodeId label just set, so the label and the
                // node share one wrapper.
                MVCViewLabel loLkpMarketIdLabel = new MVCViewLabel("Community.Administration.SkinManagementBulkAction.lkpMarketId") { Id = "MarketIdLabel", Controller = this, Text = this.Model.MarketIdText.NodeId.Label};
                _lkpMarketId.AssociatedLabel = loLkpMarketIdLabel;
                // The finished lookup is stored in ViewData under its id.
                this.ViewData["lkpMarketId"] = _lkpMarketId;
            }           
        }

        /// <summary>
        /// Initializes Element hdnMarketIdHidden.
        /// </summary>        
        public virtual void InitializeMarketIdHiddenElement()
        {
            if (_hdnMarketIdHidden == null)
            {
                // The hidden field holds the search criteria's MarketId.
                _hdnMarketIdHidden = new MVCViewHidden() {Controller = this, Id = "hdnMarketIdHidden", ValueNode = () => this.Model.SearchCriteria.Value.MarketId, Name = "hdnMarketIdHidden", ParentElement = _lkpMarketId, Value = this.Model.SearchCriteria.Value.MarketId};;
                // A NodeId is attached only when search criteria exist and MarketId is present and
                // enabled; the name used is txtMarketIdText.
                if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MarketId != null && this.Model.SearchCriteria.Value.MarketId.IsEnabled){
                    this.Model.SearchCriteria.Value.MarketId.NodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MarketId ) {Name = "txtMarketIdText"};
                } 
            }
        }
  

        /// <summary>
        /// Initializes Element txtMarketIdText.
        /// </summary>        
        public virtual void InitializeMarketIdTextElement()
        {
	
            if (_txtMarketIdText == null)
            {
                // One empty wrapper instance serves as both HelpText and Title.
                StringValueWrapper loTextMarketId = new StringValueWrapper("");
                _txtMarketIdText = new MVCViewTextBox("Community.Administration.SkinManagement.txtMarketIdText") {Controller = this, Id = "txtMarketIdText", ValueNode = () => this.Model.MarketIdText, Name = "txtMarketIdText", ParentElement = _lkpMarketId, HelpText = loTextMarketId, Title = loTextMarketId, Value = this.Model.MarketIdText};;
                // A disabled or null MarketIdText gets no NodeId; when called from the lookup
                // initializer, this NodeId is then overwritten.
                if (this.Model.MarketIdText != null && this.Model.MarketIdText.IsEnabled)
                {
                    this.Model.MarketIdText.NodeId = new MVCViewElementNodeIdentifier(this.Model.MarketIdText) { Name = "txtMarketIdText" };
                }
            }
        }


        /// <summary>
        /// Initializes Element btnMarketIdButton.
        /// </summary>        
        public virtual void InitializeMarketIdButtonElement()
        {
            if (_btnMarketIdButton == null)
            {
                _btnMarketIdButton = new MVCViewButton() { Controller = this, Id = "btnMarketIdButton", ParentElement = _lkpMarketId };
                // The button is built without text, so this branch runs only if MVCViewButton's
                // default Text is a StringFormatValueWrapper.
                if (_btnMarketIdButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var sentenceParts = _btnMarketIdButton.Text as StringFormatValueWrapper;
                    foreach (var val in sentenceParts.Values)
                    {
                        // Each value becomes an entry with an empty value and its text, or an
                        // empty text when it has no value; the list is serialized into the
                        // data-sentencevalues attribute.
                        values.Add(new
                                       {
                                           value = string.Empty,
                                           text = val.HasValue ? val.Value : string.Empty
                                       });
                    }
                    _btnMarketIdButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // Clicking opens the MarketSearchView/Single popup, whose callback URL, built from
                // the model key, targets this controller's OnMarketSelected action.
                _btnMarketIdButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger(){AreaName = AREA_NAME,ControllerName = "MarketSearchView",ActionName = "Single", ShowScrollBars = true, PopupResizable = true, CallBackUrl = (MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, this.ControllerName, "OnMarketSelected"))});
                // The service action configuration for MarketSearchView.Single is applied to the
                // button after its trigger is attached.
                this.GetServiceActionConfiguration(new[] { "MarketSearchView.Single" },_btnMarketIdButton);
            }
        }

        /// <summary>
        /// Initializes Element Lookup: lkpMarketId,  AutoCompletePlugin: acplAutoComplete1, Element spnItemMarketName 
        /// </summary>
        public virtual MVCViewSpan InitializeMarketIdAutoComplete1ItemMarketNameElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxAutoComplete1)
        {
            // Unlike the other initializers there is no guard, so every call makes a new span;
            // Text is the item's value only when the item and its value both have values,
            // otherwise null.
            MVCViewSpan loSpnItemMarketName = new MVCViewSpan(){Controller = this, Id = String.Format("lkpMarketId_acplAutoComplete1_spnItemMarketName_{0}", rowIdxAutoComplete1), ValueNode =() => item.Value.Value,Text = item.HasValue  && item.Value.Value.HasValue? item.Value.Value: null, ParentElement = parent};
            // The same sentence-values serialization as for the button, applied when the span text
            // is a format wrapper.
            if (loSpnItemMarketName.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var sentenceParts = loSpnItemMarketName.Text as StringFormatValueWrapper;
                foreach (var val in sentenceParts.Values)
                {
                    values.Add(new
                    {
                        value = string.Empty,
                        text = val.HasValue ? val.Value : string.Empty
                    });
                }
                loSpnItemMarketName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }
            // The NodeId name equals the span id, tying the item's model node to that row's span.
            if (item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled){
                item.Value.Value.NodeId = new MVCViewElementNodeIdentifier(item.Value.Value) {Name = String.Format("lkpMarketId_acplAutoComplete1_spnItemMarketName_{0}", rowIdxAutoComplete1)};
            } 
            // The caller, the row creator, adds the returned span to its row's single column.
            return loSpnItemMarketName;
        }

    #endregion

	}
}
