/*
 * Builds three view elements for the event-subscription management screen. One is a search button
 * that posts paging, ordering and filter inputs to the AdvancedSearchAjax action over Ajax. The
 * other two are links that switch between the quick and advanced search rows in the browser. Each
 * initializer runs only while its cached field is null, so later calls reuse the first element.
 * Each stores the element in ViewData under its id for the view to render, and registers it with
 * the base class's service action configuration. The button reads Model when it is built, so Model
 * and Model.SearchCriteria must hold values by then.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Web.Security;
using System.Security.Principal;



using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;

using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Enums;

using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Enums;
using AlneDex.CommonBusiness.Mvc.Shared;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Helpers;

  namespace AlneDex.Mvc.Community.Events.Controllers.Generated
  {
    /// <summary>
    /// Machine generated controller code. Do not modify. Modify derivative instead.
    /// </summary> 
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EventSubscriptionCommunityManagementModel>
    {
      #region " MVC View Elements " 

      /// <summary>
      /// Method that performs the initialization of programmatic element MVC View Element button with id btnSearchButton.
      /// </summary>
      /// <returns>Nothing value.</returns>
      public virtual void InitializeSearchButtonElement()
      {
        // A non-null field means the button was already built; the whole setup, including the
        // ViewData entry, is then skipped.
        if (_btnSearchButton == null)
        {
          // One wrapper instance serves as help text, title and visible text.
          StringValueWrapper lstrText = new StringValueWrapper("Go");
          
          // The string passed here is the element's full path; Id is the short id used for the
          // HTML element and the ViewData key.
          _btnSearchButton = new MVCViewButton("Community.Events.EventSubscriptionCommunityManagement.btnSearchButton")
          {
            Controller = this, 
            Id = "btnSearchButton",
            CssClass = "btn btn-main btn-sm",
            // For Buttons the text wrapper is also the value
            HelpText = lstrText,
            Title = lstrText,
            Text = lstrText 
          };

          // This only runs when the text wrapper is a StringFormatValueWrapper; its format values
          // are then exposed to the client as a JSON attribute.
          if (_btnSearchButton.Text is StringFormatValueWrapper)
          {
            List<object> valuesList = new List<object>();
            // Cannot be null here, because the type test above already passed.
            StringFormatValueWrapper formatValueWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
            foreach (var value in formatValueWrapper.Values)
            {
              // A value without HasValue becomes an empty string, so values [x, none] serialize as
              // [{Type:"",Value:x},{Type:"",Value:""}].
              valuesList.Add(new { Type = "", Value = value.HasValue ? value.Value : string.Empty });
            }
            // The list goes through the HTML-attribute serializer rather than plain JSON because
            // it is written inside a tag attribute.
            _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
          }
          
          // Arguments built from Model are turned into strings now, so they hold the state at
          // initialization. Form-element arguments use lambdas, which read the text boxes, selects
          // and date fields only when needed. Those fields can therefore be set after this button
          // is built. AvoidEncode and the jQuery literal make displayAdvancedParams report whether
          // the advanced row is visible in the browser at click time.
          _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
          {
            AreaName = AREA_NAME,
            ControllerName = "EventSubscriptionCommunityManagement",
            ActionName = "AdvancedSearchAjax",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Post,
            Arguments = new MVCViewArgumentCollection(
              new MVCViewArgument()
              {
                Name = "perspective",
                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
              }, 
              new MVCViewArgument()
              {
                Name = "initAction",
                Value = new StringValueWrapper(Model.InitAction.ToString())
              }, 
              new MVCViewArgument()
              {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _txtAllWords2SearchAdvanced,
                  AddEncodeUri = true
                }
              },
              new MVCViewArgument()
              {
                Name = "pageNumber",
                Value = new StringValueWrapper(Model.PageNumber.ToString())
              },
              new MVCViewArgument()
              {
                Name = "startIndex",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
              },
              new MVCViewArgument()
              {
                Name = "endIndex",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
              },
              new MVCViewArgument()
              {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
              },
              new MVCViewArgument() 
              {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true},
                AvoidEncode = true
              },
              new MVCViewArgument()
              {
                Name = "orderParam",
                Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
              },
              new MVCViewArgument()
              {
                Name = "searchExecuted",
                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
              },
              new MVCViewArgument()
              {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _txtName,
                  AddEncodeUri = true
                }
              },
              new MVCViewArgument()
              {
                Name = "eventName",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _txtEventName,
                  AddEncodeUri = true
                }
              },
              new MVCViewArgument()
              {
                Name = "description",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _txtDescription,
                  AddEncodeUri = true
                }
              },
              new MVCViewArgument()
              {
                Name = "jobType",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _selJobType,
                  AddEncodeUri = true
                }
              },
              new MVCViewArgument()
              {
                Name = "beginDate",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _dtmbBeginDate,
                  AddEncodeUri = true
                }
              },
              new MVCViewArgument()
              {
                Name = "endDate",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _dtmbEndDate,
                  AddEncodeUri = true
                }
              },
              new MVCViewArgument()
              {
                Name = "state",
                Value = new MVCViewFormElementArgumentValue()
                {
                  Element = () => _selState,
                  AddEncodeUri = true
                }
              }
            )
          
          });
          
          
          
          // The button is published to ViewData before its action configuration is fetched; the
          // configuration call works on the same instance.
          ViewData["btnSearchButton"] = _btnSearchButton;


          //Get action configuration.
          base.GetServiceActionConfiguration(new string[] 
          { 
            "EventSubscriptionCommunityManagement.AdvancedSearchAjax"
          }, _btnSearchButton);
        }
      }

      /// <summary>
      /// Method that performs the initialization of programmatic element MVC View Element link with id lnkCollapseFields.
      /// </summary>
      /// <returns>Nothing value.</returns>
      public virtual void InitializeCollapseFieldsElement()
      {
        // Same reuse guard as the search button: nothing is rebuilt or re-registered once the link
        // exists.
        if (_lnkCollapseFields == null)
        {
          // Text shown while the advanced fields are open; clicking returns to the simple search
          // row.
          StringValueWrapper lstrText = new StringValueWrapper("(Back to simple search)");

          // This link has no CssClass, unlike the advanced-search link.
          _lnkCollapseFields = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.lnkCollapseFields")
          {
            Controller = this, 
            Id = "lnkCollapseFields",
            HelpText = lstrText,
            Title = lstrText,
            Text = lstrText,
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
              // Evaluated each time the wrapper is read; it always yields false, so the link stays
              // in the current window.
              return false;
            })
          };

          // Same format-value export as the button, written to this link's data-sentencevalues
          // attribute.
          if (_lnkCollapseFields.Text is StringFormatValueWrapper)
          {
            List<object> valuesList = new List<object>();
            StringFormatValueWrapper formatValueWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
            foreach (var value in formatValueWrapper.Values)
            {
              // A value without HasValue is sent as an empty string rather than omitted, so
              // positions in the list stay aligned with the format values.
              valuesList.Add(new { Type = "", Value = value.HasValue ? value.Value : string.Empty });
            }
            _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
          }


          // Two toggle calls run in order on click: first the quick row, then the advanced row. If
          // exactly one of them is visible, this swaps which one shows.
          _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(
              new MVCViewArgument()
              {
                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
              }
            )
          });
          
          // This second toggle is what hides the advanced row; without it both rows could end up
          // visible.
          _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(
              new MVCViewArgument()
              {
                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
              }
            )
          });

          //Get action configuration.
          base.GetServiceActionConfiguration(new string[] 
          { 
            "toggleadvancedsearch"
          }, _lnkCollapseFields);

          // Here ViewData is set after the action configuration call, the reverse of the button's
          // order.
          ViewData["lnkCollapseFields"] = _lnkCollapseFields;
        }
      }

      /// <summary>
      /// Method that performs the initialization of programmatic element MVC View Element link with id lnkAdvancedSearch.
      /// </summary>
      /// <returns>Nothing value.</returns>
      public virtual void InitializeAdvancedSearchElement()
      {
        // Guard against rebuilding, as in the other initializers.
        if (_lnkAdvancedSearch == null)
        {
          // Text shown while only the quick search row is visible.
          StringValueWrapper lstrText = new StringValueWrapper("(Advanced search)");

          // The AdvancedSearchText CSS class is the only styling difference from the collapse
          // link.
          _lnkAdvancedSearch = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.lnkAdvancedSearch")
          {
            Controller = this,
            Id = "lnkAdvancedSearch",
            CssClass = "AdvancedSearchText",
            HelpText = lstrText,
            Title = lstrText,
            Text = lstrText,
            OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
              // Always false, so the link stays in the current window.
              return false;
            })
          };

          // Same conversion of format values to the data-sentencevalues attribute as the other two
          // elements.
          if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
          {
            List<object> valuesList = new List<object>();
            StringFormatValueWrapper formatValueWrapper = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
            foreach (var value in formatValueWrapper.Values)
            {
              valuesList.Add(new { Type = "", Value = value.HasValue ? value.Value : string.Empty });
            }
            _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
          }

          // Uses the same pair of toggles as lnkCollapseFields, so either link flips between the
          // two rows. The rows' initial visibility decides which link does what.
          _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(
              new MVCViewArgument()
              {
                Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
              }
            )
          });
          
          // Toggling the advanced row second keeps the order identical to the collapse link.
          _lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
          {
            MethodName = "toggleVisibility",
            Arguments = new MVCViewArgumentCollection(
              new MVCViewArgument()
              {
                Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
              }
            )
          });

          //Get action configuration.
          base.GetServiceActionConfiguration(new string[] 
          { 
            "toggleadvancedsearch"
          }, _lnkAdvancedSearch);

          // Registered under its id so the view can look it up from ViewData.
          ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
        }
      }

      #endregion
  } 
}
