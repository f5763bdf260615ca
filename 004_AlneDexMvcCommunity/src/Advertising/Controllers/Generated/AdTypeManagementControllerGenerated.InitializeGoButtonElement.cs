/*
 * Builds and caches three view elements for the ad type management page: a button that runs a
 * quick search, a button that runs an advanced search, and a link that switches between the two
 * search panels. Each initializer does its work only while its backing field is still null, so
 * repeated calls on one controller instance reuse the first element. The pattern is the same in
 * each: create the element with one text wrapper, optionally add a data-sentencevalues attribute,
 * attach click triggers, then store the element in ViewData and pass it to
 * GetServiceActionConfiguration. The two buttons call Ajax GET actions on this controller, sending
 * Model values read at initialization and form values read through lambdas.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Extensions;
    using Fenlalio.CommonLibrary.MvcBase.Routing;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class AdTypeManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementModel>
    {
        public virtual void InitializeGoButtonElement()
        {
            // The null check makes initialization idempotent; an element is built once and later
            // calls leave the cached one, its triggers and its ViewData entry untouched.
            if (_btnGoButton == null)
            {
                // One wrapper instance is shared by Text, Title and HelpText, so all three show
                // the same caption.
                StringValueWrapper textWrapper = new StringValueWrapper(@"Search");
                _btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Advertising.AdTypeManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };
                // This branch runs only when Text is a StringFormatValueWrapper; for a plain
                // StringValueWrapper it is skipped and no data-sentencevalues attribute is
                // written.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper wrapper = _btnGoButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        // Each format value becomes an entry with an empty key, and an unset value
                        // becomes an empty string; values "3" and an unset one serialize as
                        // [{key:"",value:"3"},{key:"",value:""}].
                        sentences.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // The Model properties are turned into strings now, so the request carries their
                // values as of this call, not as of the click. The boxing cast before ToString
                // requires each property to be non-null. The search text is read through a lambda,
                // so the _txtAllWords2Search field is looked up when the trigger is evaluated
                // rather than here. displayAdvancedParams is always the fixed string false for
                // this button.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "AdTypeManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new []{
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(((object)Model.InitAction).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2Search, AddEncodeUri = true} },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "displayAdvancedParams", Value = new StringValueWrapper(@"false") },
                        }
                    ),
                });
                // The element is published under its Id so the view can fetch it by that key.
                ViewData["btnGoButton"] = _btnGoButton;
                // Passes the element with the qualified action name of the Ajax action its click
                // trigger calls.
                GetServiceActionConfiguration(new string[]{ "AdTypeManagement.QuickSearchAjax" }, _btnGoButton);
            }
        }

        /// <summary>
        /// Builds the advanced-search button on the same pattern as InitializeGoButtonElement, with
        /// a larger argument set that also carries paging, ordering and the advanced filter fields.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                // This caption is shared by Text, Title and HelpText, as in the quick-search
                // button.
                StringValueWrapper textWrapper = new StringValueWrapper(@"Go");
                _btnSearchButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"Community.Advertising.AdTypeManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };
                // Runs only when Text is a StringFormatValueWrapper. Each value becomes an entry
                // with an empty key, and an unset value becomes an empty string.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper wrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentences.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // Model-based arguments (perspective, paging bounds, paging style, order,
                // searchExecuted) are fixed as strings at this call, and each read property must
                // be non-null. The name, format and display-text-only arguments use lambdas, so
                // their fields are read when the trigger is evaluated. displayAdvancedParams is a
                // literal jQuery expression with AvoidCommas and AvoidEncode set, so it is emitted
                // as script and reports the advanced row's visibility in the browser at click
                // time.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "AdTypeManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new []{
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper(((object)Model.CurrentPerspective).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "initAction", Value = new StringValueWrapper(((object)Model.InitAction).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true} },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "pageNumber", Value = new StringValueWrapper(((object)Model.PageNumber).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "startIndex", Value = new StringValueWrapper(((object)Model.StartIndex).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "endIndex", Value = new StringValueWrapper(((object)Model.EndIndex).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "currentPagingStyle", Value = new StringValueWrapper(((object)Model.CurrentPagingStyle).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode = true },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "orderParam", Value = new StringValueWrapper(((object)Model.SearchCriteria.Value.OrderParam).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "searchExecuted", Value = new StringValueWrapper(((object)Model.SearchExecuted).ToString()) },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element = () => _txtName, AddEncodeUri = true} },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "format", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element = () => _selFormat, AddEncodeUri = true} },
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Name = "displayTextOnly", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue{ Element = () => _rdbgDisplayTextOnly, AddEncodeUri = true} },
                        }
                    ),
                });
                // The button is stored in ViewData before GetServiceActionConfiguration runs, the
                // same order as the quick-search button.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The name passed here matches the AdvancedSearchAjax action that the click
                // trigger calls.
                GetServiceActionConfiguration(new string[]{ "AdTypeManagement.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }

        /// <summary>
        /// Builds the link that switches the page from the advanced search panel back to the quick
        /// search panel. It makes no server call; both of its triggers run script in the browser.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            if (_lnkCollapseFields == null)
            {
                // The caption is shared by Text, Title and HelpText.
                StringValueWrapper textWrapper = new StringValueWrapper(@"(Back to simple search)");
                _lnkCollapseFields = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Advertising.AdTypeManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // Runs only when Text is a StringFormatValueWrapper, producing entries with an
                // empty key and the value, or an empty string if unset.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentences = new List<object>();
                    StringFormatValueWrapper wrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        sentences.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentences);
                }
                // The first toggleVisibility call targets the quick search row by selector. The
                // two triggers are added in this order, and together they flip both rows, so the
                // visible panel and the hidden one trade places.
                _lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new []{
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trQuickSearchParams") },
                        }
                    ),
                });
                // The second call targets the advanced search row. Because each call toggles
                // rather than sets, the swap only works while exactly one of the two rows is
                // visible.
                _lnkCollapseFields.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger {
                    MethodName = "toggleVisibility",
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new []{
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument{ Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams") },
                        }
                    ),
                });
                // Unlike the buttons, the link is passed with a plain key that is not a qualified
                // action name, since it calls no server action.
                GetServiceActionConfiguration(new string[]{ "toggleadvancedsearch" }, _lnkCollapseFields);
                // Here ViewData is written after GetServiceActionConfiguration, the reverse of the
                // order used for both buttons.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }
    }
}
