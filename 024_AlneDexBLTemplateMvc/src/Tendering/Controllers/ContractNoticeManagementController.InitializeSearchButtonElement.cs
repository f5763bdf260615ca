/*
 * Builds the contract notice search button once per controller instance, gives it a localized
 * caption, and attaches a client script plus a server call that runs the advanced search. The
 * button is kept in `_btnSearchButton` and also published through `ViewData`, so the view and the
 * generated base class work with the same object. When clicked, the button posts paging state, the
 * current perspective and every advanced search field to `AdvancedSearchAjax2`. The button depends
 * on `Model` and on the search input fields. Because it is built only on the first call, the model
 * values it sends are the ones present at that moment.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Globalization;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OptionSets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MetaAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Agents;
using AlneDex.Mvc.Community.Tendering.Client.ViewModels.Searches;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Common;
using Fenlalio.CommonLibrary.DocumentsManager.WordFrameworks;
using AlneDex.Archive.Client.Download;
using System.Web;
using Fenlalio.CommonLibrary.BI.Generators;
using Fenlalio.CommonLibrary.BI.Common.ReportGenerators;
using Fenlalio.CommonLibrary.BI.CrystalReports.Client;
using Fenlalio.CommonLibrary.BI.CrystalReports;
using Fenlalio.CommonLibrary.MvcLib.Mail;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Emails;
using AlneDex.Mvc.Community.Tendering.Client.ViewModels.Actions;
using AlneDex.Mvc.Community.Tendering.Client.ViewModels;
using AlneDex.Mvc.Community.Tendering.Client.ViewModels.Common;
using AlneDex.BLTemplate.Mvc.Common.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.ReferenceData.Mvc.Client.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
  /// <summary>
  /// Override layer over the generated controller; only the search button setup is replaced here,
  /// and the other members it uses, such as `Model` and the input fields, come from the base class.
  /// </summary>
  public class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
  {
    /// <summary>
    /// Override of the generated initializer; it does nothing when the button already exists, so
    /// calling it again cannot attach a second click trigger or reset the button.
    /// </summary>
    public override void InitializeSearchButtonElement()
    {
      // One wrapper instance is shared by `HelpText`, `Title` and `Text`, so the tooltip, title
      // and visible label all show the same caption.
      StringValueWrapper wrapper;
      // The guard makes setup happen only once per controller instance; later calls return with no
      // changes, even if `Model` has changed since.
      if (_btnSearchButton == null)
      {
        // The caption is looked up through `CaptionsTable` with this controller as context.
        wrapper = new StringValueWrapper(CaptionsTable.btnSearchList.Get(this));
        _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.ContractNoticeManagement.btnSearchButton")
        {
          Controller = this,
          Id = idSearchButton,
          CssClass = "btn btn-main btn-sm",
          OnClientClick = @"
(function() {
  SearchControlFramework.pageActionLog()
})()
",
          HelpText = wrapper,
          Title = wrapper,
          Text = wrapper
        };

        // This branch runs only when the caption wrapper is a format wrapper; for a plain
        // `StringValueWrapper` no `data-sentencevalues` attribute is written.
        if (_btnSearchButton.Text is StringFormatValueWrapper)
        {
          List<object> vals = new List<object>();
          var wrappedText = _btnSearchButton.Text as StringFormatValueWrapper;
          foreach (var val in wrappedText.Values)
          {
            // Each format value becomes an object with an empty selector and its value, or an
            // empty string when it has none; for example, values "5" and one unset value produce
            // `[{selector:"",param:"5"},{selector:"",param:""}]`.
            vals.Add(new { selector = "", param = val.HasValue ? val.Value : string.Empty });
          }
          // The list is serialized with the helper meant for HTML attributes, so the JSON can sit
          // inside the attribute.
          _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(vals);
        }


        // The trigger posts over AJAX to `AdvancedSearchAjax2` in the `Tendering` area and blocks
        // the form while the request is pending.
        var trigger = new MVCViewElementCallActionTrigger
        {
          AreaName = "Tendering",
          ControllerName = "ContractNoticeManagement",
          ActionName = "AdvancedSearchAjax2",
          UseAjax = true,
          BlockForm = true,
          Method = HttpVerbs.Post,
          Arguments = new MVCViewArgumentCollection
          {
            new MVCViewArgument {
              // Three kinds of values are sent. `StringValueWrapper` arguments hold model values
              // converted to text when the button is built. Form element arguments read the named
              // field through a lambda when the trigger is rendered and URI-encode its value. The
              // one literal argument sends a jQuery expression unencoded, so the browser reports
              // whether the advanced parameters row is visible at click time.
              Name = "perspective",
              Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
            },
            new MVCViewArgument {
              Name = "initAction",
              Value = new StringValueWrapper(Model.InitAction.ToString())
            },
            new MVCViewArgument {
              Name = "companyData",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtCompanyDataAdvanced, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "procedureData",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtProcedureDataAdvanced, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "pageNumber",
              Value = new StringValueWrapper(Model.PageNumber.ToString())
            },
            new MVCViewArgument {
              Name = "startIndex",
              Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument {
              Name = "endIndex",
              Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument {
              Name = "currentPagingStyle",
              Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
            },
            new MVCViewArgument {
              Name = "displayAdvancedParams",
              Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
              AvoidEncode = true
            },
            new MVCViewArgument {
              Name = "orderParam",
              Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
            },
            new MVCViewArgument {
              Name = "searchExecuted",
              Value = new StringValueWrapper(Model.SearchExecuted.ToString())
            },
            new MVCViewArgument {
              Name = "requestReference",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestReference, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "requestName",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestName, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "requestDescription",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestDescription, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "mainCategory",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _hdnMainCategoryHidden, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "mainCategoryText",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMainCategoryText, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "region",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRegion, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "requestStatus",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtRequestStatus, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "market",
              Value = new MVCViewFormElementArgumentValue() { Element = () => _txtMarket, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "publishDateFrom",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbPublishDateFrom, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "publishDateTo",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbPublishDateTo, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "repliesDeadlineFrom",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbRepliesDeadlineFrom, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "repliesDeadlineTo",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbRepliesDeadlineTo, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "publishDateDrFrom",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbPublishDateDrFrom, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "publishDateDrTo",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbPublishDateDrTo, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "publishDateJoueFrom",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbPublishDateJoueFrom, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "publishDateJoueTo",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbPublishDateJoueTo, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "estimatedOpeningDateFrom",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbEstimatedOpeningDateFrom, AddEncodeUri = true }
            },
            new MVCViewArgument {
              Name = "estimatedOpeningDateTo",
              Value = new MVCViewFormElementArgumentValue() {Element = () => _dtmbEstimatedOpeningDateTo, AddEncodeUri = true }
            },
          }
        };
        // The trigger is added to the `OnClick` collection. The inline `OnClientClick` script that
        // calls `SearchControlFramework.pageActionLog` is configured separately and stays in
        // place.
        _btnSearchButton.OnClick.Add(trigger);
        // The view reads the button from `ViewData` under this key, so renaming the key would
        // leave the view without the button.
        ViewData["btnSearchButton"] = _btnSearchButton;

        // The button and the qualified action name `ContractNoticeManagement.AdvancedSearchAjax2`
        // are passed to `GetServiceActionConfiguration`. This call sits inside the guard, so it
        // runs only once, with the fully built button.
        GetServiceActionConfiguration(new List<string> { "ContractNoticeManagement.AdvancedSearchAjax2" }, _btnSearchButton);
      }
    }
  }
}
