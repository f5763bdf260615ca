/*
 * Builds two search buttons for the ad campaign bulk action screen. Each button is created once,
 * cached in a field and published through ViewData. The quick button posts by AJAX to
 * QuickSearchAjax with only the free-text box. The advanced button posts to AdvancedSearchAjax
 * with paging, ordering and every filter field. Model values become fixed strings when a button is
 * built, while form fields are reached through lambdas, and each method ends by passing the
 * finished button and its action key to GetServiceActionConfiguration.
 */
#pragma warning disable 1591
#region Imports...
using System.Collections.Generic;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Administration.Models;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Services.Archive.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Files;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Files;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;
using Fenlalio.CommonLibrary.Services.Contracts;
#endregion
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<
        AdCampaignManagementBulkActionModel>
    {

        /// <summary>
        /// Does its work only while _btnGoButton is null, so later calls leave the cached button
        /// untouched, including the Model values it captured on the first call.
        /// </summary>
        public virtual void InitializeGoButtonElement()
        {
            if (_btnGoButton == null)
            {
                // Help text, tooltip and caption all share the same literal, and Controller ties
                // the button back to this controller instance.
                _btnGoButton = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Search"),
                    Title = new StringValueWrapper("Search"),
                    Text = new StringValueWrapper("Search")
                };
                // Runs only when the caption is a format wrapper carrying placeholder values; a
                // plain StringValueWrapper caption skips the whole block and no
                // data-sentencevalues attribute is written.
                if (_btnGoButton.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    var stringVW = _btnGoButton.Text as StringFormatValueWrapper;
                    // Each format value becomes a key/value pair with an empty key, and a missing
                    // value becomes an empty string; values A and (none) give
                    // [{Key:"",Value:A},{Key:"",Value:""}].
                    foreach (var formatItem in stringVW.Values)
                    {
                        listValues.Add(new
                        {
                            Key = string.Empty,
                            Value = formatItem.HasValue ? formatItem.Value : string.Empty
                        });
                    }
                    // The list is serialized as JSON shaped for an HTML attribute, so the browser
                    // side can read the caption's values from data-sentencevalues.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                // Clicking posts by AJAX to QuickSearchAjax in this controller's area with
                // BlockForm set. Perspective and initAction are turned into strings now, so they
                // reflect Model at first initialization. allWords2Search is read from the quick
                // text box through a lambda and URI encoded, so that box only has to exist when
                // the argument is resolved. displayAdvancedParams is always the string "false" for
                // this button.
                _btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdCampaignManagementBulkAction",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                            new MVCViewArgument {Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument {Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString()) },
                            new MVCViewArgument {Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2Search, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "displayAdvancedParams",
                                Value = new StringValueWrapper("false") },
                    }
                });
                // Stored under the same key as the button's Id so the view can fetch it from
                // ViewData.
                ViewData["btnGoButton"] = _btnGoButton;
                // Called last, once the trigger is attached, with the service action key that
                // names the same action the click posts to.
                GetServiceActionConfiguration(new List<string> { "AdCampaignManagementBulkAction.QuickSearchAjax" }, _btnGoButton);
            }
        }
        /// <summary>
        /// Follows the same build-once pattern as the quick button, for the advanced search,
        /// caching the result in _btnSearchButton.
        /// </summary>
        public virtual void InitializeSearchButtonElement()
        {
            if (_btnSearchButton == null)
            {
                _btnSearchButton = new MVCViewButton("Community.Advertising.AdCampaignManagementBulkAction.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Go"),
                    Title = new StringValueWrapper("Go"),
                    Text = new StringValueWrapper("Go")
                };
                // Same caption handling as the quick button: only a format caption adds the
                // data-sentencevalues attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    var stringVW = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (var formatItem in stringVW.Values)
                    {
                        listValues.Add(new
                        {
                            Key = string.Empty,
                            Value = formatItem.HasValue ? formatItem.Value : string.Empty
                        });
                    }
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }
                // Posts by AJAX to AdvancedSearchAjax. It sends perspective, initAction,
                // pageNumber, startIndex, endIndex, currentPagingStyle, orderParam and
                // searchExecuted as strings fixed from Model at build time.
                // Model.SearchCriteria.Value must be available here, because OrderParam is read
                // from it at this point. displayAdvancedParams is a literal jQuery expression
                // evaluated in the browser at click time, giving true or false depending on
                // whether the #trAdvancedSearchParams row is visible. That expression is sent with
                // AvoidEncode set. The advanced text box and each filter (name, owner, target, the
                // four date bounds and state) are reached lazily through lambdas and URI encoded.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "AdCampaignManagementBulkAction",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                            new MVCViewArgument {Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument {Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString()) },
                            new MVCViewArgument {Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "pageNumber",
                                Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                            new MVCViewArgument {Name = "startIndex",
                                Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                            new MVCViewArgument {Name = "endIndex",
                                Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                            new MVCViewArgument {Name = "currentPagingStyle",
                                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                            new MVCViewArgument {Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                            new MVCViewArgument {Name = "orderParam",
                                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                            new MVCViewArgument {Name = "searchExecuted",
                                Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                            new MVCViewArgument {Name = "name",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtName, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "ownerName",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _txtOwnerName, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "target",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _selTarget, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "startDateFrom",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbStartDateFrom, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "startDateTo",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbStartDateTo, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "endDateFrom",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbEndDateFrom, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "endDateTo",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbEndDateTo, AddEncodeUri = true } },
                            new MVCViewArgument {Name = "state",
                                Value = new MVCViewFormElementArgumentValue { Element = () => _selState, AddEncodeUri = true } },
                    }
                });
                // Published under its Id, as the quick button is, for the view to render.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // Receives the advanced action key, which matches the trigger's ActionName, after
                // the button is fully configured.
                GetServiceActionConfiguration(new List<string> { "AdCampaignManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
            }
        }
    }
}
#pragma warning restore 1591
