/*
 * Builds the view elements of the credit pack management page. Each element has its own virtual
 * Initialize method, which creates the element only while its backing field is still null and then
 * stores it in ViewData under its Id. The two links carry client-side click triggers: both hide
 * searchResultFriendlyText and then call a CreditPackManagement action over Ajax with a GET.
 * Before its call, the generic packs link also changes CSS classes on five tab spans. The spans
 * get either fixed text or text from perspective placeholders looked up by name, and calling an
 * Initialize method again changes nothing unless its field is reset to null.
 */
using Community = AlneDex.Services.Community.Contracts;

using Common = AlneDex.CommonBusiness.Mvc.Common;

using Models = AlneDex.Mvc.Community.Credits.Models;

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
  public abstract partial class CreditPackManagementControllerGenerated : CommunityControllerBase<Models.CreditPackManagementModel>
    {
      #region Elements (last inheritance identifiers)

      #region lnkLinkGenericPacks

      /// <summary>
      /// Initialize lnkLinkGenericPacks element, as linked to Controller [CreditPackManagement] Action [ShowGenericPacks]
      /// </summary>
      public virtual void InitializeLinkGenericPacksElement()
      {
        // The null check makes this method idempotent. A second call keeps the existing link and
        // adds no duplicate click triggers, so clear the field first if the link must be rebuilt.
        if (_lnkLinkGenericPacks == null)
        {
          // Casting to the interface lets one wrapper instance fill HelpText, Title and Text, so
          // the help text, the tooltip and the visible label all read "Generic Packs".
          var value = (IValueWrapper<string>)new StringValueWrapper("Generic Packs");
          // The constructor receives a dotted key built from area, controller and element name.
          // The Id set here is the same string used as the ViewData key further down.
          _lnkLinkGenericPacks = new MVCViewLink("Community.Credits.CreditPackManagement.lnkLinkGenericPacks")
          {
            Controller = this,                                                                            
            Id = "lnkLinkGenericPacks",
            HelpText = value,
            Title = value,
            Text = value,
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
          };
          // This branch runs only when Text is a StringFormatValueWrapper. Each format value
          // becomes a pair with an empty Key, and an unset value becomes an empty string. For
          // example, the values "5" and one unset value give two pairs, with Values "5" and "",
          // serialized into the data-sentencevalues attribute.
          var sentenceValueWrapper = _lnkLinkGenericPacks.Text as StringFormatValueWrapper;
          if (sentenceValueWrapper != null)
          {
            var values = new List<dynamic>();
            var format = sentenceValueWrapper;
            foreach (var formatValue in format.Values)
              values.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
            _lnkLinkGenericPacks.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
          }
          // The first click trigger passes false to setVisibility for the element with id
          // searchResultFriendlyText. The reset link adds the same trigger as its first step.
          _lnkLinkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "setVisibility",
            Arguments = new MVCViewArgumentCollection
            (
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "searchResultFriendlyText" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = false } }
            )
          });
          // This clears "Selected" from the Fenlalio packs tab. The three calls after it do the
          // same for the timestamp, last modified and all items tabs, so that at most one tab
          // looks selected after the click.
          _lnkLinkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "changeCssClass",
            Arguments = new MVCViewArgumentCollection
            (
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "spanLinkTopFenlalioPacks" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "Selected" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "" } }
            )
          });
          // Same three-argument pattern as the call above, aimed at the timestamp packs tab span.
          _lnkLinkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "changeCssClass",
            Arguments = new MVCViewArgumentCollection
            (
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "spanLinkTopTimestampPacks" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "Selected" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "" } }
            )
          });
          _lnkLinkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "changeCssClass",
            Arguments = new MVCViewArgumentCollection
            (
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "spanLinkTopLastModified" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "Selected" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "" } }
            )
          });
          _lnkLinkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "changeCssClass",
            Arguments = new MVCViewArgumentCollection
            (
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "spanLinkTopAllItems" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "Selected" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "" } }
            )
          });
          // Unlike the four calls above, this one passes "" as the second argument and "Selected"
          // as the third. The tab span for this link therefore gets the reverse of the swap
          // applied to the other four.
          _lnkLinkGenericPacks.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "changeCssClass",
            Arguments = new MVCViewArgumentCollection
            (
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "spanLinkTopGenericPacks" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "Selected" } }
            )
          });
          // The server call is added after all the client-side class changes. It requests
          // ShowGenericPacks in AREA_NAME by Ajax GET with BlockForm set.
          _lnkLinkGenericPacks.OnClick.Add(new MVCViewElementCallActionTrigger()
          {
            AreaName = AREA_NAME,
            ControllerName = "CreditPackManagement",
            ActionName = "ShowGenericPacks",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Get,
          });
          // Registering under the Id string is how the view finds this element. Renaming either
          // the Id or the key alone would separate them.
          ViewData["lnkLinkGenericPacks"] = _lnkLinkGenericPacks;
          // The "CreditPackManagement.ShowGenericPacks" key names the same action that the call
          // trigger above targets. If the action is renamed, both must change together.
          GetServiceActionConfiguration(new[] { "CreditPackManagement.ShowGenericPacks" }, _lnkLinkGenericPacks);
        }
      }

      #endregion

      #region lnkResetSearch

      /// <summary>
      /// Initialize lnkResetSearch element, as linked to Controller [CreditPackManagement] Action [ResetSearch]
      /// </summary>
      public virtual void InitializeResetSearchElement()
      {
        // The same guard as the generic packs link: the link and its triggers are built only on
        // the first call.
        if (_lnkResetSearch == null)
        {
          // One wrapper is again shared by the help text, the tooltip and the label, so all three
          // read "Reset search".
          var value = (IValueWrapper<string>)new StringValueWrapper("Reset search");
          _lnkResetSearch = new MVCViewLink("Community.Credits.CreditPackManagement.lnkResetSearch")
          {
            Controller = this,                                                                            
            Id = "lnkResetSearch",
            HelpText = value,
            Title = value,
            Text = value,
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
          };
          // The same format-value serialization as the other elements. It applies only if Text is
          // a StringFormatValueWrapper.
          var sentenceValueWrapper = _lnkResetSearch.Text as StringFormatValueWrapper;
          if (sentenceValueWrapper != null)
          {
            var values = new List<dynamic>();
            var format = sentenceValueWrapper;
            foreach (var formatValue in format.Values)
              values.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
            _lnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
          }
          // The reset link hides searchResultFriendlyText just as the generic packs link does. It
          // makes no tab class changes before calling its action.
          _lnkResetSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "setVisibility",
            Arguments = new MVCViewArgumentCollection
            (
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = "searchResultFriendlyText" } },
              new MVCViewArgument { Value = new MVCViewLiteralArgumentValue { Value = false } }
            )
          });
          // The only server call for this link targets ResetSearch, with the same Ajax, GET and
          // BlockForm settings as ShowGenericPacks.
          _lnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
          {
            AreaName = AREA_NAME,
            ControllerName = "CreditPackManagement",
            ActionName = "ResetSearch",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Get,
          });
          ViewData["lnkResetSearch"] = _lnkResetSearch;
          // The action key passed here matches the ResetSearch action in the trigger above.
          GetServiceActionConfiguration(new[] { "CreditPackManagement.ResetSearch" }, _lnkResetSearch);
        }
      }

      #endregion

      #region spnPageTitle

      /// <summary>
      /// Initialize spnPageTitle element, as linked to Controller [CreditPackManagement] with no linked Actions
      /// </summary>
      public virtual void InitializePageTitleElement()
      {
        // The span is built once. Later calls leave the first result in place, even if the
        // placeholders would now resolve differently.
        if (_spnPageTitle == null)
        {
          // No resource key is passed here, unlike the fixed-text elements. The help text and
          // tooltip both come from perspective placeholders looked up by the name "PageTitle".
          _spnPageTitle = new MVCViewSpan()
          {
            Controller = this,                                                                            
            Id = "spnPageTitle",
            HelpText = InitializePerspectivePlaceholderHelpText("PageTitle"),
            Title = InitializePerspectivePlaceholderToolTip("PageTitle"),
          };
          // The text comes from the same "PageTitle" placeholder, and the span itself is passed in
          // so the helper can act on it.
          _spnPageTitle.Text = InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
          InitializePerspectivePlaceholderValue("PageTitle", _spnPageTitle);
          ViewData["spnPageTitle"] = _spnPageTitle;
        }
      }

      #endregion

      #region spnAdvancedSearchTitle

      /// <summary>
      /// Initialize spnAdvancedSearchTitle element, as linked to Controller [CreditPackManagement] with no linked Actions
      /// </summary>
      public virtual void InitializeAdvancedSearchTitleElement()
      {
        // The same once-only guard as the other elements.
        if (_spnAdvancedSearchTitle == null)
        {
          // The text ends with an open parenthesis. The matching ")" is the text of
          // spnGridTitleEnd.
          var value = (IValueWrapper<string>)new StringValueWrapper("SEARCH RESULTS (");
          _spnAdvancedSearchTitle = new MVCViewSpan("Community.Credits.CreditPackManagement.spnAdvancedSearchTitle")
          {
            Controller = this,                                                                            
            Id = "spnAdvancedSearchTitle",
            HelpText = value,
            Title = value,
            Text = value,
          };
          // When Text is a format wrapper, its values are copied into data-sentencevalues as
          // Key/Value pairs with empty keys.
          var sentenceValueWrapper = _spnAdvancedSearchTitle.Text as StringFormatValueWrapper;
          if (sentenceValueWrapper != null)
          {
            var values = new List<dynamic>();
            var format = sentenceValueWrapper;
            foreach (var formatValue in format.Values)
              values.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
            _spnAdvancedSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
          }
          ViewData["spnAdvancedSearchTitle"] = _spnAdvancedSearchTitle;
        }
      }

      #endregion

      #region spnQuickSearchTitle

      /// <summary>
      /// Initialize spnQuickSearchTitle element, as linked to Controller [CreditPackManagement] with no linked Actions
      /// </summary>
      public virtual void InitializeQuickSearchTitleElement()
      {
        if (_spnQuickSearchTitle == null)
        {
          // The title contains a {0} format item inside escaped quotes. It is wrapped in a plain
          // StringValueWrapper, so nothing fills {0} here. Like the advanced title, it ends with
          // "(", matching spnGridTitleEnd.
          var value = (IValueWrapper<string>)new StringValueWrapper("SEARCH RESULTS FOR \"{0}\" (");
          _spnQuickSearchTitle = new MVCViewSpan("Community.Credits.CreditPackManagement.spnQuickSearchTitle")
          {
            Controller = this,                                                                            
            Id = "spnQuickSearchTitle",
            HelpText = value,
            Title = value,
            Text = value,
          };
          // Only a StringFormatValueWrapper text produces the data-sentencevalues attribute. An
          // unset value is written as an empty string.
          var sentenceValueWrapper = _spnQuickSearchTitle.Text as StringFormatValueWrapper;
          if (sentenceValueWrapper != null)
          {
            var values = new List<dynamic>();
            var format = sentenceValueWrapper;
            foreach (var formatValue in format.Values)
              values.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
            _spnQuickSearchTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
          }
          ViewData["spnQuickSearchTitle"] = _spnQuickSearchTitle;
        }
      }

      #endregion

      #region spnGridTitleEnd

      /// <summary>
      /// Initialize spnGridTitleEnd element, as linked to Controller [CreditPackManagement] with no linked Actions
      /// </summary>
      public virtual void InitializeGridTitleEndElement()
      {
        if (_spnGridTitleEnd == null)
        {
          // This span is built without a resource key and without HelpText or Title. Only Id and
          // Controller are set in the initializer.
          _spnGridTitleEnd = new MVCViewSpan()
          {
            Controller = this,                                                                            
            Id = "spnGridTitleEnd",
          };
          // Text is assigned after construction and holds only the closing parenthesis for the
          // search result titles.
          _spnGridTitleEnd.Text = new StringValueWrapper(")");
          // The same check as the other elements: the attribute is written only if the assigned
          // text is a StringFormatValueWrapper.
          var sentenceValueWrapper = _spnGridTitleEnd.Text as StringFormatValueWrapper;
          if (sentenceValueWrapper != null)
          {
            var values = new List<dynamic>();
            var format = sentenceValueWrapper;
            foreach (var formatValue in format.Values)
              values.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
            _spnGridTitleEnd.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
          }
          ViewData["spnGridTitleEnd"] = _spnGridTitleEnd;
        }
      }

      #endregion

      #region spnGridTitle

      /// <summary>
      /// Initialize spnGridTitle element, as linked to Controller [CreditPackManagement] with no linked Actions
      /// </summary>
      public virtual void InitializeGridTitleElement()
      {
        // The same guard, so the "GridTitle" placeholders are read only when the span is first
        // built.
        if (_spnGridTitle == null)
        {
          // The help text and tooltip come from the "GridTitle" placeholders, following the same
          // pattern as spnPageTitle.
          _spnGridTitle = new MVCViewSpan()
          {
            Controller = this,                                                                            
            Id = "spnGridTitle",
            HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
            Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
          };
          // The text comes from the "GridTitle" placeholder, with the span passed to the helper.
          _spnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _spnGridTitle);
          InitializePerspectivePlaceholderValue("GridTitle", _spnGridTitle);
          ViewData["spnGridTitle"] = _spnGridTitle;
        }
      }

      #endregion

      #region spnFilteringOver

      /// <summary>
      /// Initialize spnFilteringOver element, as linked to Controller [CreditPackManagement] with no linked Actions
      /// </summary>
      public virtual void InitializeFilteringOverElement()
      {
        // The span is built only while its field is null.
        if (_spnFilteringOver == null)
        {
          // The trailing space is part of the label's text, so it is kept when the text is
          // rendered.
          var value = (IValueWrapper<string>)new StringValueWrapper("Filtering over: ");
          // This is the only element in this group that sets a CssClass, "FilteringOver". The help
          // text, tooltip and text share one wrapper.
          _spnFilteringOver = new MVCViewSpan("Community.Credits.CreditPackManagement.spnFilteringOver")
          {
            Controller = this,                                                                            
            Id = "spnFilteringOver",
            CssClass = "FilteringOver",
            HelpText = value,
            Title = value,
            Text = value,
          };
          // The same format-value serialization into data-sentencevalues, applied only to a
          // StringFormatValueWrapper text.
          var sentenceValueWrapper = _spnFilteringOver.Text as StringFormatValueWrapper;
          if (sentenceValueWrapper != null)
          {
            var values = new List<dynamic>();
            var format = sentenceValueWrapper;
            foreach (var formatValue in format.Values)
              values.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
            _spnFilteringOver.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
          }
          // Stored under its Id, like every other element built here.
          ViewData["spnFilteringOver"] = _spnFilteringOver;
        }
      }

      #endregion

      #endregion
  }
}
