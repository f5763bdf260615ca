/*
 * Lazily builds two view elements for the public operations rides management page: a search button
 * and a link that returns to simple search. Each method creates its element only while its backing
 * field is null. It sets the id, the texts and the CSS, attaches click triggers, stores the
 * element in ViewData under its id and passes it to GetServiceActionConfiguration. The button's
 * trigger makes an ajax GET call to AdvancedSearchAjax with twenty named arguments, drawn from
 * model state and from search form elements. The link's two triggers call the client-side
 * toggleVisibility on the quick and advanced search rows.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for the public operations rides management
    /// </summary>
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        // Type: M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.PublicOperationsRidesManagementControllerGenerated.InitializeSearchButtonElement
        public virtual void InitializeSearchButtonElement()
        {
            // A second call finds the field set and does nothing, so the button and its click
            // trigger are built at most once while the field holds a value.
            if (_btnSearchButton == null)
            {
                // One wrapper object is shared by help text, title and text, so all three show the
                // same "Go" caption.
                StringValueWrapper text = new StringValueWrapper("Go");
                MVCViewButton button = new MVCViewButton("BusinessLine.Tendering.PublicOperationsRidesManagement.btnSearchButton");
                button.Controller = (MVCControllerBase)this;
                button.Id = "btnSearchButton";
                button.CssClass = "btn btn-main btn-sm";
                button.HelpText = (IValueWrapper<string>)text;
                button.Title = (IValueWrapper<string>)text;
                button.Text = (IValueWrapper<string>)text;
                // The button is stored in the field before the rest of the setup, and the later
                // steps reach it through the field.
                _btnSearchButton = button;
                // Only a format-string caption gets a data-sentencevalues attribute. Each format
                // value becomes an entry with an empty name and its value, or an empty string when
                // HasValue is false, and the list is serialized into the attribute.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in (IEnumerable<IValueWrapper<string>>)formatWrapper.Values)
                        sentenceValues.Add((object)new
                        {
                            name = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger collection is taken now, but the trigger is added only after its
                // arguments are complete.
                MVCViewElementTriggerCollection onClick = _btnSearchButton.OnClick;
                MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger();
                // The call targets the AdvancedSearchAjax action of the
                // PublicOperationsRidesManagement controller in AREA_NAME, sent as an ajax GET.
                actionTrigger.AreaName = AREA_NAME;
                actionTrigger.ControllerName = "PublicOperationsRidesManagement";
                actionTrigger.ActionName = "AdvancedSearchAjax";
                actionTrigger.UseAjax = true;
                actionTrigger.BlockForm = true;
                actionTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
                // The array size must equal the number of slots filled below. Indexes 0 to 19 are
                // each assigned once, and a slot left unassigned would reach the collection as
                // null.
                MVCViewArgument[] arguments = new MVCViewArgument[20];
                // Model-backed arguments are turned into strings when the button is built. A
                // PageNumber of 3 is sent as "3" even if the model changes later, unlike the
                // form-element arguments, which are read when the trigger is evaluated.
                arguments[0] = new MVCViewArgument()
                {
                    Name = "perspective",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)this.Model.CurrentPerspective).ToString())
                };
                arguments[1] = new MVCViewArgument()
                {
                    Name = "initAction",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)this.Model.InitAction).ToString())
                };
                arguments[2] = new MVCViewArgument()
                {
                    Name = "allWords2Search",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        // The lambda reads the field only when it is invoked, so the search text
                        // box may be created after this method runs. It must exist by the time the
                        // argument is evaluated.
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_txtAllWords2SearchAdvanced),
                        AddEncodeUri = true
                    }
                };
                arguments[3] = new MVCViewArgument()
                {
                    Name = "pageNumber",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)this.Model.PageNumber).ToString())
                };
                arguments[4] = new MVCViewArgument()
                {
                    Name = "startIndex",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)this.Model.StartIndex).ToString())
                };
                arguments[5] = new MVCViewArgument()
                {
                    Name = "endIndex",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)this.Model.EndIndex).ToString())
                };
                arguments[6] = new MVCViewArgument()
                {
                    Name = "currentPagingStyle",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)this.Model.CurrentPagingStyle).ToString())
                };
                // The literal jQuery expression is sent without encoding and with AvoidCommas. The
                // client checks at click time whether the advanced search row is visible, so this
                // value is not fixed when the button is built.
                arguments[7] = new MVCViewArgument()
                {
                    Name = "displayAdvancedParams",
                    Value = (IMVCViewArgumentValue)new MVCViewLiteralArgumentValue((object)"$('#trAdvancedSearchParams').is(':visible')")
                    {
                        AvoidCommas = true
                    },
                    AvoidEncode = true
                };
                // The cast to ValueNodeBase gives typed access to the search criteria's Value,
                // whose OrderParam is sent as a string fixed at build time.
                arguments[8] = new MVCViewArgument()
                {
                    Name = "orderParam",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)((ValueNodeBase<AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.OrderParam).ToString())
                };
                arguments[9] = new MVCViewArgument()
                {
                    Name = "searchExecuted",
                    Value = (IMVCViewArgumentValue)new StringValueWrapper(((object)this.Model.SearchExecuted).ToString())
                };
                // Arguments 10 to 19 all take their values from search form elements through
                // deferred lambdas, with URI encoding added.
                arguments[10] = new MVCViewArgument()
                {
                    Name = "publicOperationName",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_txtPublicOperationName),
                        AddEncodeUri = true
                    }
                };
                // The company filter sends both the hidden code field and its visible text box, as
                // separate arguments.
                arguments[11] = new MVCViewArgument()
                {
                    Name = "pOCompanyCode",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_hdnPOCompanyCodeHidden),
                        AddEncodeUri = true
                    }
                };
                arguments[12] = new MVCViewArgument()
                {
                    Name = "pOCompanyCodeText",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_txtPOCompanyCodeText),
                        AddEncodeUri = true
                    }
                };
                arguments[13] = new MVCViewArgument()
                {
                    Name = "name",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_txtName),
                        AddEncodeUri = true
                    }
                };
                arguments[14] = new MVCViewArgument()
                {
                    Name = "description",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_txtDescription),
                        AddEncodeUri = true
                    }
                };
                // The date range is sent as two separate arguments, from the publish-date-from and
                // publish-date-to elements.
                arguments[15] = new MVCViewArgument()
                {
                    Name = "publishDateFrom",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_dtmbPublishDateFrom),
                        AddEncodeUri = true
                    }
                };
                arguments[16] = new MVCViewArgument()
                {
                    Name = "publishDateTo",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_dtmbPublishDateTo),
                        AddEncodeUri = true
                    }
                };
                // The ride company filter repeats the pairing of a hidden code with its text,
                // while the category filter that follows sends only its hidden code.
                arguments[17] = new MVCViewArgument()
                {
                    Name = "rideCompanyCode",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_hdnRideCompanyCodeHidden),
                        AddEncodeUri = true
                    }
                };
                arguments[18] = new MVCViewArgument()
                {
                    Name = "rideCompanyCodeText",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_txtRideCompanyCodeText),
                        AddEncodeUri = true
                    }
                };
                arguments[19] = new MVCViewArgument()
                {
                    Name = "categoryCode",
                    Value = (IMVCViewArgumentValue)new MVCViewFormElementArgumentValue()
                    {
                        Element = (Func<MVCViewElement>)(() => (MVCViewElement)_hdnCategoryCodeHidden),
                        AddEncodeUri = true
                    }
                };
                // The collection is built from the array in index order, so the arguments keep the
                // order listed above.
                actionTrigger.Arguments = new MVCViewArgumentCollection((IEnumerable<MVCViewArgument>)arguments);
                // The trigger is added to the button's OnClick only after its arguments are set,
                // so the trigger in the collection is fully configured.
                onClick.Add((MVCViewElementTrigger)actionTrigger);
                // The ViewData key is the same string as the button's Id.
                ViewData["btnSearchButton"] = (object)_btnSearchButton;
                // The identifier given here has the same controller and action names as the ajax
                // trigger. The button is passed after all of its triggers are attached.
                GetServiceActionConfiguration((IList<string>)new string[] { "PublicOperationsRidesManagement.AdvancedSearchAjax" }, (MVCViewElement)_btnSearchButton);
            }
        }

        // Type: M:AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.PublicOperationsRidesManagementControllerGenerated.InitializeCollapseFieldsElement
        public virtual void InitializeCollapseFieldsElement()
        {
            // The same lazy pattern applies: the link is built only while _lnkCollapseFields is
            // null.
            if (_lnkCollapseFields == null)
            {
                // One wrapper supplies the help text, the title and the text, so all three read
                // "(Back to simple search)".
                StringValueWrapper text = new StringValueWrapper("(Back to simple search)");
                MVCViewLink link = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.lnkCollapseFields");
                link.Controller = (MVCControllerBase)this;
                link.Id = "lnkCollapseFields";
                link.HelpText = (IValueWrapper<string>)text;
                link.Title = (IValueWrapper<string>)text;
                link.Text = (IValueWrapper<string>)text;
                // The delegate always returns false, so the link opens in the same window.
                link.OpenInNewWindow = (IValueWrapper<bool>)new DelegateValueWrapper<bool>((Func<bool>)(() => false));
                _lnkCollapseFields = link;
                // This branch serializes the format values of a format-string caption into
                // data-sentencevalues, in the same way as for the search button.
                if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in (IEnumerable<IValueWrapper<string>>)formatWrapper.Values)
                        sentenceValues.Add((object)new
                        {
                            name = string.Empty,
                            value = (value.HasValue ? value.Value : string.Empty)
                        });
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Two triggers each toggle one row, and they run in the order they are added. With
                // the quick row hidden and the advanced row shown, one click shows the quick row
                // and hides the advanced row.
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection {
            new MVCViewArgument() {
              Value = (IMVCViewArgumentValue) new MVCViewLiteralArgumentValue((object) "#trQuickSearchParams")
            }
          }
                });
                _lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection {
            new MVCViewArgument() {
              // The second trigger's argument is the selector of the advanced search row, the same
              // row whose visibility the search button reports in displayAdvancedParams.
              Value = (IMVCViewArgumentValue) new MVCViewLiteralArgumentValue((object) "#trAdvancedSearchParams")
            }
          }
                });
                // Unlike in the button method, the service configuration here is looked up before
                // the link is stored in ViewData, using the toggleadvancedsearch identifier.
                GetServiceActionConfiguration((IList<string>)new string[] { "toggleadvancedsearch" }, (MVCViewElement)_lnkCollapseFields);
                ViewData["lnkCollapseFields"] = (object)_lnkCollapseFields;
            }
        }
    }
}
