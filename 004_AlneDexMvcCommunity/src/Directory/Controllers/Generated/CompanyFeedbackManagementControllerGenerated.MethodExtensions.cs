/*
 * Builds, on first use, the view elements of a company lookup on the feedback management screen: a
 * hidden field bound to the search criteria's selected company, a text box bound to the company
 * text, and a button that opens a company search popup. InitializeSelectedCompanyElement creates
 * the lookup, then creates and attaches the hidden, text and button parts in that order. It also
 * wires an Ajax autocomplete trigger and builds autocomplete rows from the model's datasource,
 * each row showing a span from InitializeSelectedCompanyLookupSpanElement. Each initializer does
 * nothing when its field is already set, so later calls reuse the same elements.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Common.TreeModel;

    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.ServiceContracts;
    using Newtonsoft.Json;

    using AlneDex.Mvc.Community.Directory.Models;
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        #region Variables declaration

        #endregion
        #region Overriden properties


        #endregion


        #region Method extensions
        public virtual void InitializeSelectedCompanyElement()
        {
            // When the lookup already exists nothing is rebuilt or re-registered, including the
            // ViewData entry at the end.
            if (_lkpSelectedCompany == null)
            {
                var placeholder = new StringValueWrapper("");
            
                // The visible value comes from Model.SelectedCompanyText, while HiddenValue
                // carries Model.SearchCriteria.Value.SelectedCompany, so display text and
                // submitted key travel in separate nodes.
                _lkpSelectedCompany = new MVCViewLookup(null) { Controller = this, Id = "lkpSelectedCompany", ValueNode = () => Model.SelectedCompanyText, HelpText = placeholder, Title = placeholder        , Value = Model.SelectedCompanyText, HiddenValue = Model.SearchCriteria.Value.SelectedCompany, RemoveInputText = true};
                // The child initializers run only after _lkpSelectedCompany is assigned, because
                // each reads that field as its ParentElement when it builds its element.
                InitializeSelectedCompanyHiddenElement();
                _lkpSelectedCompany.HiddenField = _hdnSelectedCompanyHidden;
                _lkpSelectedCompany.HiddenField.Controller = this;
                InitializeSelectedCompanyTextElement();
                _lkpSelectedCompany.TextField = _txtSelectedCompanyText;
                _lkpSelectedCompany.TextField.Controller = this;
                InitializeSelectedCompanyButtonElement();
                _lkpSelectedCompany.OpenViewButton = _btnSelectedCompanyButton;
                _lkpSelectedCompany.OpenViewButton.Controller = this;
                _lkpSelectedCompany.AutoComplete.Controller = this;
                // The autocomplete posts the text box's current content as inputString,
                // URI-encoded, to SelectedCompanyAutoCompleteAction on this controller. The
                // element is given as a lambda, so the box is looked up when the trigger is
                // rendered or run rather than captured here.
                _lkpSelectedCompany.BindTrigger = new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "CompanyFeedbackManagement", ActionName = "SelectedCompanyAutoCompleteAction", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "inputString", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtSelectedCompanyText, AddEncodeUri = true } } }) };
                _lkpSelectedCompany.DisplayButton = true;
                // Each datasource item becomes one row with a single column whose data keys hold
                // the item's Key as HiddenValue and its Value as TextValue. The row index also
                // names the span, so row 2 yields the id spnSelectedCompanyLookupSpan_2 and ids
                // stay unique across rows.
                _lkpSelectedCompany.AutoComplete.RowCreator = new MVCViewAutoCompleteValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(Model.SelectedCompanyAutoCompleteDatasource, new MVCViewAutoCompleteRowCreator<KeyValuePairModelValueNode>((int rowIdxSelectedCompanyAutoComplete, KeyValuePairModelValueNode item) => { var row = new MVCViewAutoCompleteRow(_lkpSelectedCompany.AutoComplete, rowIdxSelectedCompanyAutoComplete); var hiddenValueColumn = new MVCViewAutoCompleteColumn(row); hiddenValueColumn.DataKeyValues.Add("HiddenValue", item.Value.Key); hiddenValueColumn.DataKeyValues.Add("TextValue", item.Value.Value); row.Columns.Add(hiddenValueColumn); var selectedCompanyLookupSpanElement = InitializeSelectedCompanyLookupSpanElement(row, item, rowIdxSelectedCompanyAutoComplete); hiddenValueColumn.Elements.Add(selectedCompanyLookupSpanElement); return row; }));
                // This runs after InitializeSelectedCompanyTextElement, so it replaces any NodeId
                // set there with one named after the lookup. It also carries the label text that
                // the next line reuses.
                Model.SelectedCompanyText.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedCompanyText) { Name = "lkpSelectedCompany", Label = new StringValueWrapper("Feedback Target (Company)") };
                _lkpSelectedCompany.AssociatedLabel = new MVCViewLabel("Community.Directory.CompanyFeedbackManagement.lkpSelectedCompany") { Id = "SelectedCompanyLabel", Controller = this, Text = Model.SelectedCompanyText.NodeId.Label };
                ViewData["lkpSelectedCompany"] = _lkpSelectedCompany;
            }
        }
        public virtual void InitializeSelectedCompanyHiddenElement()
        {
            if (_hdnSelectedCompanyHidden == null)
            {
                // ParentElement is only non-null when this runs after the lookup has been
                // assigned, as InitializeSelectedCompanyElement arranges.
                _hdnSelectedCompanyHidden = new MVCViewHidden(null) { Controller = this, Id = "hdnSelectedCompanyHidden", Name = "hdnSelectedCompanyHidden", ValueNode = () => Model.SearchCriteria.Value.SelectedCompany, ParentElement = _lkpSelectedCompany, Value = Model.SearchCriteria.Value.SelectedCompany };
                // The node identifier is set only when search criteria are present and the
                // selected company node exists and is enabled. Otherwise the node keeps whatever
                // identifier it had.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SelectedCompany != null && Model.SearchCriteria.Value.SelectedCompany.IsEnabled)
                {
                    Model.SearchCriteria.Value.SelectedCompany.NodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SelectedCompany) { Name = "txtSelectedCompanyText" };
                }
            }
        }
        public virtual void InitializeSelectedCompanyTextElement()
        {
            if (_txtSelectedCompanyText == null)
            {
                var placeholder = new StringValueWrapper("");
            
                _txtSelectedCompanyText = new MVCViewTextBox("Community.Directory.CompanyFeedbackManagement.txtSelectedCompanyText") { Controller = this, Id = "txtSelectedCompanyText", Name = "txtSelectedCompanyText", ValueNode = () => Model.SelectedCompanyText, ParentElement = _lkpSelectedCompany, HelpText = placeholder, Title = placeholder        , Value = Model.SelectedCompanyText };
                // Unlike the lookup setup, this checks the text node for null and enabled before
                // giving it the text box's name as its identifier.
                if (Model.SelectedCompanyText != null && Model.SelectedCompanyText.IsEnabled)
                {
                    Model.SelectedCompanyText.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedCompanyText) { Name = "txtSelectedCompanyText" };
                }
            }
        }
        public virtual void InitializeSelectedCompanyButtonElement()
        {
            if (_btnSelectedCompanyButton == null)
            {
                _btnSelectedCompanyButton = new MVCViewButton(null) { Controller = this, Id = "btnSelectedCompanyButton", ParentElement = _lkpSelectedCompany };
                // Only formatted text gets the data-sentencevalues attribute. Each format value
                // becomes an object with an empty key, and a value without content is written as
                // an empty string.
                if(_btnSelectedCompanyButton.Text is StringFormatValueWrapper)
                {
                    var attrValue = new List<object>();
                    var str = (_btnSelectedCompanyButton.Text as StringFormatValueWrapper);
                    foreach(var val in str.Values)
                    {
                        attrValue.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
                    }
                    _btnSelectedCompanyButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attrValue);
                }
                // Clicking opens the Single action of CompanySearchView in the Companies area as a
                // resizable, scrollable popup. Its callback URL, built from this model's key,
                // targets CompanyTargetSelected on this controller, so the chosen company comes
                // back to the same model instance.
                _btnSelectedCompanyButton.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() { AreaName = "Companies", ControllerName = "CompanySearchView", ActionName = "Single", ShowScrollBars = true, PopupResizable = true, CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanyFeedbackManagement", "CompanyTargetSelected") });
                // The button is passed together with the name of the service action it opens.
                GetServiceActionConfiguration(new string[] { "CompanySearchView.Single" }, _btnSelectedCompanyButton);
            }
        }
        /// <summary>
        /// Called once per autocomplete row from the row creator. The parent is that row and the
        /// index is only used to make the span id unique.
        /// </summary>
        public virtual MVCViewSpan InitializeSelectedCompanyLookupSpanElement(MVCViewElement parent, KeyValuePairModelValueNode item, int rowIdxSelectedCompanyAutoComplete)
        {
            var selectedCompanyLookupSpan = new MVCViewSpan(null) { Controller = this, Id = String.Format("spnSelectedCompanyLookupSpan_{0}", rowIdxSelectedCompanyAutoComplete), ParentElement = parent };
            // The span shows the item's display text only when both the item and its text hold a
            // value. Otherwise the text is null, and the format check below is skipped.
            selectedCompanyLookupSpan.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
            // Same attribute serialization as the button: one entry per format value, with empty
            // strings for values that have no content.
            if(selectedCompanyLookupSpan.Text is StringFormatValueWrapper)
            {
                var attrValue = new List < object >();
                var str = (selectedCompanyLookupSpan.Text as StringFormatValueWrapper);
                    foreach(var val in str.Values)
                    {
                        attrValue.Add(new { key = string.Empty, value = val.HasValue ? val.Value : string.Empty});
                    }
                    selectedCompanyLookupSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attrValue);
            }
            return selectedCompanyLookupSpan; 
        }

        #endregion

    }

}
