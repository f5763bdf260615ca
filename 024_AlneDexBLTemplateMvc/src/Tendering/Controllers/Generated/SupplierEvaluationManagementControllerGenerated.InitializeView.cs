/*
 * Builds two view elements of the supplier evaluation search screen: the search button and the
 * link that leaves advanced search. Each initializer creates its element only while the backing
 * field is null. It then sets the shared text wrapper, attaches click triggers, stores the element
 * in ViewData under its id and passes it to GetServiceActionConfiguration with a configuration
 * key. The button's trigger posts by Ajax to AdvancedSearchAjax, sending model values captured now
 * and form element values reached through lambdas, which read their fields only when evaluated.
 * The link's triggers call the client-side toggleVisibility on two table rows.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {

	#region initializeView

        public virtual void InitializeSearchButtonElement()
        {
            // The null guard makes repeat calls no-ops, so the OnClick trigger is added once and
            // the model values baked into its arguments stay those of the first call.
            if (_btnSearchButton == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var btnSearchButtonStringWrapper = new StringValueWrapper("Go");
                _btnSearchButton = new MVCViewButton(FullActionName, "btnSearchButton") { Controller = this, HelpText = btnSearchButtonStringWrapper, Title = btnSearchButtonStringWrapper, Text = btnSearchButtonStringWrapper, CssClass = "btn btn-main btn-sm" };
                // Only when the text is a format wrapper are its values written to a
                // data-sentencevalues attribute, one entry per value.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var btnSearchButtonSentenceValuesChanges = new List<object>();
                    foreach (var value in (_btnSearchButton.Text as StringFormatValueWrapper).Values)
                    {
                        // Each entry has an empty key and a missing value becomes an empty string;
                        // values "a" and none give [{Key:"",Value:"a"},{Key:"",Value:""}].
                        btnSearchButtonSentenceValuesChanges.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(btnSearchButtonSentenceValuesChanges));
                }
                // Perspective, init action, page number, indexes, paging style, order parameter
                // and searchExecuted are turned into strings here, so they reflect the model at
                // initialization. Accessing SearchCriteria.Value.OrderParam throws if
                // SearchCriteria.Value is null. Text fields, the location select and both date
                // fields are read through lambdas with URI encoding. displayAdvancedParams is a
                // literal jQuery check run in the browser and is sent without encoding, so the
                // server learns whether the advanced row is shown.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SupplierEvaluationManagement", ActionName = "AdvancedSearchAjax", UseAjax = true, BlockForm = true, Method= HttpVerbs.Post,  
                            Arguments = new MVCViewArgumentCollection()
                            { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _txtAllWords2SearchAdvanced }}, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _txtUniqueIdentifier }}, new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _txtReference }}, new MVCViewArgument() { Name = "evaluationLocation", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _selEvaluationLocation }}, new MVCViewArgument() { Name = "requestName", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _txtRequestName }}, new MVCViewArgument() { Name = "supplierCompany", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _txtSupplierCompany }}, new MVCViewArgument() { Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _txtDocumentUniqueIdentifier }}, new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _dtmbCreateDateFrom }}, new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue() {AddEncodeUri=true, Element = () => _dtmbCreateDateTo }}}});
                // The ViewData key equals the element id, so the view finds the element by the
                // same name.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The configuration key names the same controller and action that the trigger
                // posts to.
                GetServiceActionConfiguration(new string[]{"SupplierEvaluationManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }

        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                var lnkCollapseFieldsStringWrapper = new StringValueWrapper("(Back to simple search)");
                // The delegate returns false on every evaluation, so the link never opens a new
                // window.
                _lnkCollapseFields = new MVCViewLink(FullActionName, "lnkCollapseFields") { Controller = this, HelpText = lnkCollapseFieldsStringWrapper, Title = lnkCollapseFieldsStringWrapper, Text = lnkCollapseFieldsStringWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }) };
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    var lnkCollapseFieldsSentenceValuesChanges = new List<object>();
                    foreach (var value in (_lnkCollapseFields.Text as StringFormatValueWrapper).Values)
                    {
                        lnkCollapseFieldsSentenceValuesChanges.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(lnkCollapseFieldsSentenceValuesChanges));
                }
                // Each trigger passes one row selector. One click toggles both the quick and the
                // advanced search rows, and this is the advanced row visibility that the search
                // button later reports.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") } } });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "toggleVisibility", Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") } } });
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
                // The link's configuration key is a plain action name, not the Controller.Action
                // form used for the search button.
                GetServiceActionConfiguration(new string[]{"toggleadvancedsearch"}, _lnkCollapseFields);
            }
        }
        #endregion
    }
}
