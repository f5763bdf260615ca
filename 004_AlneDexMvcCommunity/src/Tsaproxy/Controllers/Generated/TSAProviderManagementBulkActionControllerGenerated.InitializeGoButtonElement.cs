/*
 * Builds three view elements for a provider search screen, each only on first call: a quick-search
 * button, an advanced-search button, and a link that switches between the two search panels. Each
 * initializer runs only while its backing field is null, so later calls keep the first instance
 * and the values it captured. Both buttons post by Ajax to separate actions, sending model values
 * read at build time together with the current values of form elements. Each element is stored in
 * ViewData for the view and passed to GetServiceActionConfiguration under an action key.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSAProviderManagementBulkActionModel>
	{
		public virtual void InitializeGoButtonElement() {
			// The null guard makes initialization happen once; to rebuild the button, the field
			// must be cleared first.
			if (_btnGoButton == null) {
				var _btnGoButtonText = new StringValueWrapper(@"Search");
				_btnGoButton = new MVCViewButton(@"Community.Tsaproxy.TSAProviderManagementBulkAction.btnGoButton") { Controller = this, Id = "btnGoButton", CssClass = "btn btn-main btn-sm", HelpText = _btnGoButtonText, Title = _btnGoButtonText, Text = _btnGoButtonText };
				// This branch runs only when the text is a StringFormatValueWrapper. Each wrapped
				// value becomes an entry with an empty staticText, and with the value as
				// dynamicText, or an empty string if it has none. The list is serialized into the
				// data-sentencevalues attribute; for example, values "a" and one without a value
				// give two entries, "a" and "".
				if (_btnGoButton.Text is StringFormatValueWrapper) {
					var _sentenceValues = new List<object>();
					var _splitTextByFormat = _btnGoButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _text in _splitTextByFormat.Values) {
						_sentenceValues.Add(new { staticText = String.Empty, dynamicText = _text.HasValue ? _text.Value : String.Empty });
					}

					_btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				// Clicking posts to QuickSearchAjax by Ajax with the form blocked, sending the
				// arguments below.
				_btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "TSAProviderManagementBulkAction",
					ActionName = "QuickSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[] { 
						new MVCViewArgument {
							// perspective and initAction are converted to strings now, so later
							// changes to the model are not sent. allWords2Search is read from the
							// text box through a lambda, so the element is resolved when needed,
							// and the value is URI-encoded. displayAdvancedParams is always
							// "false" for the quick search.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						},
						new MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString()),
						},new MVCViewArgument {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtAllWords2Search,
								AddEncodeUri = true
							},
						},
						new MVCViewArgument {
							Name = "displayAdvancedParams",
							Value = new StringValueWrapper("false"),
						},
					})
				});

				// The button is placed in ViewData before the QuickSearchAjax service
				// configuration is applied to it.
				ViewData["btnGoButton"] = _btnGoButton;
				GetServiceActionConfiguration(new[] { "TSAProviderManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
			}
		}


		public virtual void InitializeSearchButtonElement() {
			if (_btnSearchButton == null) {
				var _btnSearchButtonText = new StringValueWrapper(@"Go");
				_btnSearchButton = new MVCViewButton(@"Community.Tsaproxy.TSAProviderManagementBulkAction.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm", HelpText = _btnSearchButtonText, Title = _btnSearchButtonText, Text = _btnSearchButtonText };
				// Same sentence-values handling as for the Go button, applied to this button's
				// text.
				if (_btnSearchButton.Text is StringFormatValueWrapper) {
					var _sentenceValues = new List<object>();
					var _splitTextByFormat = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _text in _splitTextByFormat.Values) {
						_sentenceValues.Add(new { staticText = String.Empty, dynamicText = _text.HasValue ? _text.Value : String.Empty });
					}

					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				// Clicking posts to AdvancedSearchAjax. Unlike the quick search, it also sends
				// paging, ordering and search-state values and the three advanced filter fields.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "TSAProviderManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[] { 
						new MVCViewArgument {
							// Every StringValueWrapper argument here is a snapshot taken when the
							// button is built. The form-element arguments are read from their
							// elements through lambdas and URI-encoded. displayAdvancedParams is
							// passed as a raw jQuery expression, with encoding and commas
							// suppressed, so it sends whether #trAdvancedSearchParams is visible
							// at click time.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
						},
						new MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString()),
						},new MVCViewArgument {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtAllWords2SearchAdvanced,
								AddEncodeUri = true
							},
						},
						new MVCViewArgument {
							Name = "pageNumber",
							Value = new StringValueWrapper(Model.PageNumber.ToString()),
						},
						new MVCViewArgument {
							Name = "startIndex",
							Value = new StringValueWrapper(Model.StartIndex.ToString()),
						},
						new MVCViewArgument {
							Name = "endIndex",
							Value = new StringValueWrapper(Model.EndIndex.ToString()),
						},
						new MVCViewArgument {
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
						},
						new MVCViewArgument {
							Name = "displayAdvancedParams",
							AvoidEncode = true,
							Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
						},
						new MVCViewArgument {
							Name = "orderParam",
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
						},
						new MVCViewArgument {
							Name = "searchExecuted",
							Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
						},
						new MVCViewArgument {
							Name = "providerName",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtProviderName,
								AddEncodeUri = true
							},
						},
						new MVCViewArgument {
							Name = "serverURL",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtServerURL,
								AddEncodeUri = true
							},
						},
						new MVCViewArgument {
							Name = "timeStampMode",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _selTimeStampMode,
								AddEncodeUri = true
							},
						},
					})
				});

				// Stored in ViewData, then configured for the AdvancedSearchAjax service action.
				ViewData["btnSearchButton"] = _btnSearchButton;
				GetServiceActionConfiguration(new[] { "TSAProviderManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}


		public virtual void InitializeCollapseFieldsElement() {
			if (_lnkCollapseFields == null) {
				var _lnkCollapseFieldsText = new StringValueWrapper(@"(Back to simple search)");
				// OpenInNewWindow is a delegate that always returns false, so the link opens in
				// the same window.
				_lnkCollapseFields = new MVCViewLink(@"Community.Tsaproxy.TSAProviderManagementBulkAction.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields", HelpText = _lnkCollapseFieldsText, Title = _lnkCollapseFieldsText, Text = _lnkCollapseFieldsText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				if (_lnkCollapseFields.Text is StringFormatValueWrapper) {
					var _sentenceValues = new List<object>();
					var _splitTextByFormat = _lnkCollapseFields.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> _text in _splitTextByFormat.Values) {
						_sentenceValues.Add(new { staticText = String.Empty, dynamicText = _text.HasValue ? _text.Value : String.Empty });
					}

					_lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}

				// Two toggleVisibility calls run on one click, one for each panel. If the advanced
				// panel is shown and the quick panel is hidden, one click swaps them.
				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument {
							Value = new MVCViewLiteralArgumentValue(@"#trQuickSearchParams"),
						},
					}),
				});

				_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger {
					MethodName = "toggleVisibility",
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument {
							Value = new MVCViewLiteralArgumentValue(@"#trAdvancedSearchParams"),
						},
					}),
				});

				// This link is configured under the toggleadvancedsearch key before it is stored
				// in ViewData, the reverse of the order used for the buttons.
				GetServiceActionConfiguration(new[] { "toggleadvancedsearch" }, _lnkCollapseFields);
ViewData["lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
	}
}
