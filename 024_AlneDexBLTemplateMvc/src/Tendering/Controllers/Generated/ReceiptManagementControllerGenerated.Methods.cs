/*
 * Lazily builds two elements of a receipt search view and caches each in its field. The search
 * button's click sends an ajax GET to ReceiptManagement/AdvancedSearchAjax. That request carries
 * values taken from the model and the current contents of the advanced search form fields. The
 * collapse link's click calls the client-side toggleVisibility function on the quick and advanced
 * parameter rows. Each method stores its element in ViewData under the element id and passes it to
 * GetServiceActionConfiguration with an action key. Later calls do nothing, because the cached
 * field is no longer null.
 */
using System.Web.Mvc;

using System.Collections.Generic;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptManagementModel>
  {
    #region Constructors
    #endregion

    #region Methods
    #region Public methods
    #region Static methods
    #endregion
    #endregion

    #region Protected methods
    public virtual void InitializeSearchButtonElement() {
      // The null guard makes the body run once per controller instance, so a repeat call cannot
      // append a second OnClick trigger to the same button.
      if (_btnSearchButton == null)
      {{
        MVCViewButton cfg = _btnSearchButton = new MVCViewButton(@"BusinessLine.Tendering.ReceiptManagement.btnSearchButton"){
		  Controller = this,
          Id = @"btnSearchButton",          CssClass = @"btn btn-main btn-sm", HelpText = new StringValueWrapper(@"Go"), Title = new StringValueWrapper(@"Go"),          Text = new StringValueWrapper(@"Go")};

        // Only a format-style text gets a data-sentencevalues attribute. For format values [A,
        // null] it holds [{text:"", value:A}, {text:"", value:""}], because a missing value
        // becomes an empty string.
        if(_btnSearchButton.Text is StringFormatValueWrapper) {
          List<object> sentenceValuesList = new List<object>();
          var textValue = _btnSearchButton.Text as StringFormatValueWrapper;
		  foreach (var val in textValue.Values)
		  {
			sentenceValuesList.Add(new { text = string.Empty, value = val.HasValue ? val.Value : string.Empty });			
          }
          _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
		}
        #region OnClick Element Trigger Initialization
        // The call-action trigger is appended to the button's existing OnClick collection rather
        // than replacing it.
        MVCViewElementTriggerCollection temp_btnSearchButton_OnClick = _btnSearchButton.OnClick;
        // The model-backed arguments (perspective, initAction, paging, orderParam, searchExecuted)
        // are turned into strings here, so they freeze the model state at build time. The
        // form-element arguments use lambdas, so they point to the current field objects and are
        // URI-encoded. displayAdvancedParams is a literal jQuery expression sent unencoded and
        // without commas, which reports whether the advanced parameter row is visible. BlockForm
        // is set on the request.
        MVCViewElementCallActionTrigger doc = new MVCViewElementCallActionTrigger(){
		  AreaName = AREA_NAME,
          ControllerName = @"ReceiptManagement",
          ActionName = @"AdvancedSearchAjax",
		  UseAjax = true,
          BlockForm = true,
		  Method = System.Web.Mvc.HttpVerbs.Get,
		  Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
		  {
			new MVCViewArgument(){ Name = @"perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString())},
			new MVCViewArgument(){ Name = @"initAction", Value = new StringValueWrapper((Model.InitAction).ToString())},
			new MVCViewArgument(){ Name = @"allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"pageNumber", Value = new StringValueWrapper((Model.PageNumber).ToString())},
			new MVCViewArgument(){ Name = @"startIndex", Value = new StringValueWrapper((Model.StartIndex).ToString())},
			new MVCViewArgument(){ Name = @"endIndex", Value = new StringValueWrapper((Model.EndIndex).ToString())},
			new MVCViewArgument(){ Name = @"currentPagingStyle", Value = new StringValueWrapper((Model.CurrentPagingStyle).ToString())},
			new MVCViewArgument(){ Name = @"displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
			new MVCViewArgument(){ Name = @"orderParam", Value = new StringValueWrapper((Model.SearchCriteria.Value.OrderParam).ToString())},
			new MVCViewArgument(){ Name = @"searchExecuted", Value = new StringValueWrapper((Model.SearchExecuted).ToString())},
			new MVCViewArgument(){ Name = @"uniqueIdentifier", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtUniqueIdentifier, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"documentType", Value = new MVCViewFormElementArgumentValue(){Element = () => _selDocumentType, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"documentReference", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtDocumentReference, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"documentDescription", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtDocumentDescription, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"eventType", Value = new MVCViewFormElementArgumentValue(){Element = () => _selEventType, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"dateFrom", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbDateFrom, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"dateTo", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbDateTo, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"pPI", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtPPI, AddEncodeUri = true}},
			new MVCViewArgument(){ Name = @"receiptSide", Value = new MVCViewFormElementArgumentValue(){Element = () => _hdnReceiptSide, AddEncodeUri = true}}		  })
		};
        temp_btnSearchButton_OnClick.Add(doc);
        // Publishing the configured button in ViewData under its id lets the view find it by that
        // key.
        ViewData["btnSearchButton"] = _btnSearchButton;
        #endregion

        // The button is linked to the "ReceiptManagement.AdvancedSearchAjax" key, which names the
        // same controller and action that the click trigger calls.
        GetServiceActionConfiguration(new[] {
            @"ReceiptManagement.AdvancedSearchAjax"
        }, _btnSearchButton);
      }}
    }

    public virtual void InitializeCollapseFieldsElement() 
    {
		// The same once-only guard as the search button applies, keyed on the _lnkCollapseFields
		// field.
		if (_lnkCollapseFields == null)
		{{
			// OpenInNewWindow is a delegate that always returns false, so the link's clicks act on
			// the current page.
			MVCViewLink link = _lnkCollapseFields = new MVCViewLink(@"BusinessLine.Tendering.ReceiptManagement.lnkCollapseFields")
			{
			  Controller = this,
			  Id = @"lnkCollapseFields",			  HelpText = new StringValueWrapper(@"(Back to simple search)"), Title = new StringValueWrapper(@"(Back to simple search)"),			  Text = new StringValueWrapper(@"(Back to simple search)"),			  OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)			};

			if(_lnkCollapseFields.Text is StringFormatValueWrapper) {
				List<object> sentenceValuesList = new List<object>();
				var textValue = _lnkCollapseFields.Text as StringFormatValueWrapper;
				foreach (var val in textValue.Values)
				{
					sentenceValuesList.Add(new { text = string.Empty, value = val.HasValue ? val.Value : string.Empty });			
				}
				_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
			}
			// The two toggleVisibility calls are added in order, first for #trQuickSearchParams
			// and then for #trAdvancedSearchParams, so one click acts on both rows.
			link.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
				Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{ new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }}),
				MethodName = @"toggleVisibility"
			});
			link.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
				Arguments = new MVCViewArgumentCollection( new MVCViewArgument[]{ new MVCViewArgument(){ Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }}),
				MethodName = @"toggleVisibility"
			});
			// Unlike the button, the link is configured with the plain key "toggleadvancedsearch"
			// instead of a Controller.Action name. It is configured before being published to
			// ViewData.
			GetServiceActionConfiguration(new[] { @"toggleadvancedsearch" }, _lnkCollapseFields);
			ViewData["lnkCollapseFields"] = _lnkCollapseFields;
		}}
    }

    #endregion

    #endregion
  }
}
