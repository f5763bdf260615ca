/*
 * Builds three view elements for the bulk-action opportunity search form, each only once per
 * controller instance: a "Go" button that sends an AJAX GET to AdvancedSearchAjax, and two links
 * that switch between the quick and advanced parameter rows. Each initializer follows the same
 * order: check its backing field for null, construct the element with a shared text wrapper, add a
 * data-sentencevalues attribute when the text is a format wrapper, attach click triggers, then
 * publish it in ViewData and apply service action configuration. The button reads Model,
 * Model.SearchCriteria.Value and several input fields, so those must be available before it is
 * initialized.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Mvc.Community.Common;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.ReferenceData.Models;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Controller Class

    /// <summary>
    /// Controller that manages the action OpportunitiesWidgetManagementBulkAction
    /// </summary>
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementBulkActionModel>
    {
        #region Controller Class Element Initializers (aka Wiring)

        /// <summary>
        /// Initializes element _btnSearchButton
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            // The null guard makes repeated calls return without effect, so the OnClick list never
            // gets a second copy of the AJAX trigger.
            if (_btnSearchButton == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, title and
                // caption always show the same "Go" label.
                StringValueWrapper _btnSearchButton_text_0 = new StringValueWrapper("Go");
                // initialize _btnSearchButton

                _btnSearchButton = new MVCViewButton("Community.Tendering.OpportunitiesWidgetManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = _btnSearchButton_text_0,
                    Title = _btnSearchButton_text_0,
                    Text = _btnSearchButton_text_0

                };
                // This branch runs only when Text holds a format wrapper; a plain string needs no
                // placeholder values for the client.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the wrapper's own order, so the
                    // serialized array lines up with the placeholders.
                    List<object> _btnSearchButton_values = new List<object>();
                    StringFormatValueWrapper _btnSearchButton_stringFormatText = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _btnSearchButton_stringFormatText.Values)
                    {
                        // A value with no content becomes an empty string rather than null; target
                        // is always empty here. For example, two values "A" and unset give
                        // [{target:"",text:"A"},{target:"",text:""}].
                        _btnSearchButton_values.Add(new
                        {
                            target = "",
                            text = value.HasValue ? value.Value : String.Empty
                        });
                    }

                    // The list is serialized for use inside an HTML attribute so client script can
                    // read it from data-sentencevalues.
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_btnSearchButton_values);
                }
                // initialize _btnSearchButton OnClick
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "OpportunitiesWidgetManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                        new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
                        new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                        new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                        new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                        new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                        new MVCViewArgument() { Name = "displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true}, AvoidEncode=true },
                        new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                        new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                        new MVCViewArgument() { Name = "title", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtTitle, AddEncodeUri = true } }, 
                        new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription, AddEncodeUri = true } }, 
                        new MVCViewArgument() { Name = "widgetCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtWidgetCode, AddEncodeUri = true } },
                        new MVCViewArgument() { Name = "companyCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnCompanyCodeHidden, AddEncodeUri = true } },
                        new MVCViewArgument() { Name = "companyCodeText", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyCodeText, AddEncodeUri = true } },
                        new MVCViewArgument() { Name = "marketCode", Value = new MVCViewFormElementArgumentValue() { Element = () => _selMarketCode, AddEncodeUri = true } },
                        new MVCViewArgument() { Name = "procedureProfileName", Value = new MVCViewFormElementArgumentValue() { Element = () => _selProcedureProfileName, AddEncodeUri = true } }
                    })
                });
                // The button is published only after its trigger is attached, so the view gets it
                // fully wired. Model-based arguments were turned into strings when the trigger was
                // built and will not follow later model changes. Form-element arguments are
                // lambdas, so _txtTitle and the other fields are read only when the library
                // evaluates them. displayAdvancedParams is a literal script expression that
                // reports whether #trAdvancedSearchParams is visible in the browser.
                base.ViewData["btnSearchButton"] = _btnSearchButton;
                // Configuration is looked up by the "Controller.Action" key of the action the
                // trigger calls, and is applied to this same button instance.
                GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);

            }
        }
        /// <summary>
        /// Initializes element _lnkCollapseFields
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Same idempotence guard as the button, so the two toggle triggers are added only
            // once.
            if (_lnkCollapseFields == null)
            {
                // The shared wrapper keeps the link's caption, title and help text identical.
                StringValueWrapper _lnkCollapseFields_text_0 = new StringValueWrapper("(Back to simple search)");
                // initialize _lnkCollapseFields

                _lnkCollapseFields = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagementBulkAction.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = _lnkCollapseFields_text_0,
                    Title = _lnkCollapseFields_text_0,
                    Text = _lnkCollapseFields_text_0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        // The delegate always yields false, so the link opens in the current
                        // window, which the in-page toggles depend on.
                        return false;
				    }
                    )
                };
                // The caption is a plain string wrapper, so this serialization step is skipped
                // unless Text holds a format wrapper.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    // Builds the same {target, text} entries as the button, with unset values
                    // mapped to empty strings.
                    List<object> _lnkCollapseFields_values = new List<object>();
                    StringFormatValueWrapper _lnkCollapseFields_stringFormatText = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _lnkCollapseFields_stringFormatText.Values)
                    {
                        _lnkCollapseFields_values.Add(new
                        {
                            target = "",
                            text = value.HasValue ? value.Value : String.Empty
                        });
                    }

                    // The attribute holds the serialized entries for client script, with the same
                    // encoding as the button.
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkCollapseFields_values);
                }
                // initialize _lnkCollapseFields OnClick
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							 // The first click trigger passes the quick-search row's selector to
							 // toggleVisibility.
							 Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					}
                )
                });
                // The second trigger toggles the advanced row. Because both rows are flipped on
                // one click, a state with the quick row shown and the advanced row hidden becomes
                // the reverse. If both rows were ever visible at once, they would both hide.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							 Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					}
                )
                });
                // The key "toggleadvancedsearch" is shared with _lnkAdvancedSearch, so both links
                // pick up the same service action configuration.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                // Unlike the button, this link is configured before it is stored in ViewData; both
                // refer to the same element instance.
                base.ViewData["lnkCollapseFields"] = _lnkCollapseFields;

            }
        }
        /// <summary>
        /// Initializes element _lnkAdvancedSearch
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            // The guard prevents a second call from appending another pair of toggle triggers,
            // which would cancel each other out.
            if (_lnkAdvancedSearch == null)
            {
                // This is the caption shown while the form is in simple mode; it links to the
                // advanced parameters.
                StringValueWrapper _lnkAdvancedSearch_text_0 = new StringValueWrapper("(Advanced search)");
                // initialize _lnkAdvancedSearch

                _lnkAdvancedSearch = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagementBulkAction.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = _lnkAdvancedSearch_text_0,
                    Title = _lnkAdvancedSearch_text_0,
                    Text = _lnkAdvancedSearch_text_0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                        // The delegate always returns false, so the toggle happens in place
                        // without leaving the page.
                        return false;
				    }
                    )
                };
                // This serialization step only applies when the caption is a format wrapper; here
                // it is a plain string.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes one entry, in wrapper order, with an empty target.
                    List<object> _lnkAdvancedSearch_values = new List<object>();
                    StringFormatValueWrapper _lnkAdvancedSearch_stringFormatText = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in _lnkAdvancedSearch_stringFormatText.Values)
                    {
                        _lnkAdvancedSearch_values.Add(new
                        {
                            target = "",
                            text = value.HasValue ? value.Value : String.Empty
                        });
                    }

                    // The entries are stored as attribute-safe JSON for client script.
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_lnkAdvancedSearch_values);
                }
                // initialize _lnkAdvancedSearch OnClick
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							 // The toggle sequence is identical to _lnkCollapseFields, so either
							 // link flips the same pair of rows. Which link the user sees depends
							 // on which row contains it, and that is not set here.
							 Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
						}
					}
                )
                });
                // Toggling #trAdvancedSearchParams here also changes what the button's
                // displayAdvancedParams expression reports on the next search.
                _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							 Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
						}
					}
                )
                });
                // Shares the "toggleadvancedsearch" configuration key with the collapse link, so
                // both links are configured alike.
                GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                // The link is registered under its Id so the view can look it up by the same name
                // used in the markup.
                base.ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;

            }
        }
        #endregion Controller Class Element Initializers
    }
    #endregion Controller Class
}
