/*
 * Lazily builds two search-panel view elements: a "Go" button that posts the search form to
 * AdvancedSearchAjax over AJAX, and a link whose click runs toggleVisibility on the quick-search
 * and advanced-search rows. Each initializer creates its element only while the backing field is
 * null, so repeated calls reuse the first instance. The button's request arguments mix model
 * values captured as strings when the button is built with form-element values reached through
 * delegates. Each finished element is stored in ViewData under its id and passed to
 * GetServiceActionConfiguration with an action key.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community;

using AlneDex.CommonBusiness.Mvc;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interfaces;

using Constants = Fenlalio.CommonLibrary.Common.Constants;

using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.Controllers;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.Expressions;


using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Interfaces;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Model;


using Fenlalio.CommonLibrary.Collections;
using System.Web.Security;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
  {
    #region Override Initialize
                              
    #region Elements

    public virtual void InitializeSearchButtonElement()
    {
      // This null check makes the method idempotent: a second call adds no duplicate click
      // triggers and does not replace the ViewData entry.
      if(_btnSearchButton == null)
      {
        // One wrapper instance serves as the button's help text, title and visible text.
        var value_a = new StringValueWrapper("Go");

        _btnSearchButton = new MVCViewButton("Community.Companies.CompanyRegistryConfigManagementBulkAction.btnSearchButton") { Controller = this, Id = "btnSearchButton", CssClass = "btn btn-main btn-sm" , HelpText = value_a , Title = value_a , Text = value_a};

        // Only a StringFormatValueWrapper text gets a data-sentencevalues attribute. Each of its
        // values becomes a {Name, Value} entry with an empty name, and a value lacking HasValue
        // becomes an empty string. For example, a set value "3" followed by an unset value gives
        // [{Name:"",Value:"3"},{Name:"",Value:""}].
        if(_btnSearchButton.Text is StringFormatValueWrapper)
        {
          var dataSenteceValues = new List<Object>();

          var helpTextStringFormatValues = _btnSearchButton.Text as StringFormatValueWrapper;

          foreach(var item in helpTextStringFormatValues.Values)
          {
            dataSenteceValues.Add(new { Name = String.Empty, Value = (item.HasValue ? item.Value : String.Empty) });
          }
  
          _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(dataSenteceValues);
        }

        // A click posts to AdvancedSearchAjax in this area with the form blocked during the
        // request. Perspective, init action, paging, order and searchExecuted are turned into
        // strings from Model right here, so later model changes are not sent unless the button is
        // rebuilt. displayAdvancedParams is a literal jQuery expression that is passed through
        // unencoded.
        _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
        {
          AreaName = AREA_NAME,
          ControllerName = "CompanyRegistryConfigManagementBulkAction",
          ActionName = "AdvancedSearchAjax",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post,
          Arguments = new MVCViewArgumentCollection(
            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model .CurrentPerspective.ToString()) },
            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model .InitAction.ToString()) },
            new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              // The delegate reads the field only when the argument value is evaluated, not while
              // the button is built, so this element need not exist before this method runs; the
              // other form-bound arguments below follow the same pattern.
              return _txtAllWords2SearchAdvanced;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model .PageNumber.ToString()) },
            new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model .StartIndex.ToString()) },
            new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model .EndIndex.ToString()) },
            new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model .CurrentPagingStyle.ToString()) },
            new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true} , AvoidEncode = true},
            new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
            new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model .SearchExecuted.ToString()) },
            new MVCViewArgument { Name = "id", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _txtId;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "portalCode", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _hdnPortalCodeHidden;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "portalCodeText", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _txtPortalCodeText;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _selState;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _dtmbCreateDateFrom;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _dtmbCreateDateTo;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "versionDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _dtmbVersionDateFrom;
            }, AddEncodeUri = true} },
            new MVCViewArgument { Name = "versionDateTo", Value = new MVCViewFormElementArgumentValue { Element = () =>
            {
              return _dtmbVersionDateTo;
            }, AddEncodeUri = true} }
          )
        });

        // The button is published to ViewData before GetServiceActionConfiguration is called; the
        // link below does these two steps in the opposite order.
        ViewData["btnSearchButton"] = _btnSearchButton;

        // The key passed here is the controller-qualified name of the action that the click
        // trigger calls.
        GetServiceActionConfiguration(new List<String> {"CompanyRegistryConfigManagementBulkAction.AdvancedSearchAjax"}, _btnSearchButton);
      }
    }

    /// <summary>
    /// Builds the link that leaves advanced search; like the button, it is created once and then
    /// reused.
    /// </summary>
    public virtual void InitializeCollapseFieldsElement()
    {
      if(_lnkCollapseFields == null)
      {
        // The same wrapper supplies the link's help text, title and text.
        var value_a = new StringValueWrapper("(Back to simple search)");

        // OpenInNewWindow is a delegate that always returns false, so the link never requests a
        // new window.
        _lnkCollapseFields = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagementBulkAction.lnkCollapseFields") { Controller = this, Id = "lnkCollapseFields" , HelpText = value_a , Title = value_a , Text = value_a, OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
          {
            return false;
          })};
        
        // Same sentence-value serialization as the button: an unset format value becomes an empty
        // string, and every entry has an empty Name.
        if(_lnkCollapseFields.Text is StringFormatValueWrapper)
        {
          var dataSenteceValues = new List<Object>();

          var helpTextStringFormatValues = _lnkCollapseFields.Text as StringFormatValueWrapper;

          foreach(var item in helpTextStringFormatValues.Values)
          {
            dataSenteceValues.Add(new { Name = String.Empty, Value = (item.HasValue ? item.Value : String.Empty) });
          }
  
          _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<Object>>(dataSenteceValues);
        }

        // One click runs two triggers, first for the quick-search row and then for the
        // advanced-search row, each calling toggleVisibility with that row's selector.
        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
          MethodName = "toggleVisibility",
          Arguments = new MVCViewArgumentCollection(
            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams") }
          )
        });

        _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
        {
          MethodName = "toggleVisibility",
          Arguments = new MVCViewArgumentCollection(
            new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams") }
          )
        });

        // Unlike the button's key, this one is a lowercase literal that is not qualified with a
        // controller name.
        GetServiceActionConfiguration(new List<String> {"toggleadvancedsearch"}, _lnkCollapseFields);

        ViewData["lnkCollapseFields"] = _lnkCollapseFields;
      }
    }

    #endregion

    #endregion
  }
}
