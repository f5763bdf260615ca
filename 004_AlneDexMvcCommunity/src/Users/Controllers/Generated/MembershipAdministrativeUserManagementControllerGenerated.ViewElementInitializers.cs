/*
 * Builds, once per controller instance, three view elements for the user-management search screen:
 * a quick-search button, an advanced-search button and a link that collapses the advanced fields.
 * Each initializer runs the same steps in the same order: it returns early if its backing field is
 * already set, constructs the element, turns any format-string text into a data attribute,
 * attaches click triggers, and publishes the element through ViewData. The two buttons post model
 * state and form-field values to two Ajax actions of this controller. The link only runs
 * client-side script on the two parameter rows whose visibility the advanced search later reads.
 */
#region Preamble

using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Users;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.Translator.Mvc;
using AlneDex.Mvc.Community.Users.Controllers;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Enums;
using AlneDex.ReferenceData.Mvc;
#endregion
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class MembershipAdministrativeUserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.MembershipAdministrativeUserManagementModel>
    {
        #region View Element Initializers
        ///<summary>
        /// Initializes <see cref="_btnGoButton" />
        ///</summary>
        public virtual void InitializeGoButtonElement()
        {
            // The null check makes repeated calls harmless: only the first call builds the button,
            // and later calls keep that instance along with the model values it captured then.
            if (this._btnGoButton == null)
            {
                this._btnGoButton = new MVCViewButton("Community.Users.MembershipAdministrativeUserManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Search"),
                    Title = new StringValueWrapper("Search"),
                    Text = new StringValueWrapper("Search"),
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. Each of its
                // Values becomes one JSON entry with an empty SentenceId and a SentenceTranslation
                // equal to the value, or an empty string when the value is unset. For example, a
                // set value "Bob" and one unset value give
                // [{SentenceId:"",SentenceTranslation:"Bob"},{SentenceId:"",SentenceTranslation:""}].
                if ((this._btnGoButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesJson = new List<object>();
                    StringFormatValueWrapper buttonTextValue = (this._btnGoButton.Text as StringFormatValueWrapper);
                    foreach (var value in buttonTextValue.Values)
                    {
                        sentenceValuesJson.Add(new
                        {
                            SentenceId = string.Empty,
                            SentenceTranslation = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    // Assigning by key replaces any earlier attribute stored under the same data
                    // key, so the element carries at most one sentence-values entry.
                    this._btnGoButton.Attributes[MvcHtmlStringUtility.CreateDataAttributeKey("sentencevalues")] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJson);
                }
                // The trigger calls QuickSearchAjax in this controller's area by GET, through Ajax
                // and with BlockForm set. Perspective and initAction are fixed strings, while
                // allWords2Search comes from the quick-search text box with URI encoding.
                // displayAdvancedParams is always the literal "false", unlike the advanced button,
                // which reads it from the page.
                this._btnGoButton.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // ToString runs now, while the button is being built, so later changes
                            // to CurrentPerspective or InitAction on the model never reach this
                            // argument. The Element lambdas below are different: they read their
                            // field only when invoked, so the text box need not exist yet at this
                            // point.
                            Name="perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtAllWords2Search,
                                AddEncodeUri = true,
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name="displayAdvancedParams",
                            Value = new StringValueWrapper("false")
                        }
                    })
                }
                );
                // The ViewData key matches the element's Id, so the view can find the button under
                // the same name the HTML uses.
                this.ViewData["btnGoButton"] = this._btnGoButton;
                // The configuration key is the controller name plus the action the click trigger
                // targets, and the button is passed along with it.
                this.GetServiceActionConfiguration(new[]{ "MembershipAdministrativeUserManagement.QuickSearchAjax" }, this._btnGoButton);
            }
        }
        ///<summary>
        /// Initializes <see cref="_btnSearchButton" />
        ///</summary>
        public virtual void InitializeSearchButtonElement()
        {
            // Same lazy pattern as the quick-search button; only the first call builds the
            // element.
            if (this._btnSearchButton == null)
            {
                this._btnSearchButton = new MVCViewButton("Community.Users.MembershipAdministrativeUserManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Go"),
                    Title = new StringValueWrapper("Go"),
                    Text = new StringValueWrapper("Go"),
                };
                if ((this._btnSearchButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesJson = new List<object>();
                    StringFormatValueWrapper buttonTextValue = (this._btnSearchButton.Text as StringFormatValueWrapper);
                    foreach (var value in buttonTextValue.Values)
                    {
                        sentenceValuesJson.Add(new
                        {
                            SentenceId = string.Empty,
                            SentenceTranslation = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._btnSearchButton.Attributes[MvcHtmlStringUtility.CreateDataAttributeKey("sentencevalues")] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJson);
                }
                // This trigger calls AdvancedSearchAjax by GET through Ajax, with BlockForm set.
                // It sends much more state than the quick search. Paging values, the order
                // parameter and the search-executed flag are frozen as strings from the model now.
                // Company name, name, the administrative-user radio group, the two date boxes and
                // the advanced words box, which is a different field from the quick one, are read
                // from their elements with URI encoding. displayAdvancedParams is a jQuery literal
                // that the browser evaluates for the visibility of #trAdvancedSearchParams, sent
                // with AvoidCommas and AvoidEncode so the expression goes out unchanged.
                this._btnSearchButton.OnClick.Add(
                new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "MembershipAdministrativeUserManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // As in the quick search, every StringValueWrapper argument here is
                            // built from ToString at initialization. A page change after this call
                            // will not alter pageNumber, startIndex, endIndex or
                            // currentPagingStyle on this button.
                            Name="perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtAllWords2SearchAdvanced,
                                AddEncodeUri = true,
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name="pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument()
                        {
                            Name="orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name="companyName",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtCompanyName,
                                AddEncodeUri = true,
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name="name",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._txtName,
                                AddEncodeUri = true,
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name="administrativeUser",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._rdbgAdministrativeUser,
                                AddEncodeUri = true,
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name="dateFrom",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._dtmbDateFrom,
                                AddEncodeUri = true,
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name="dateTo",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => this._dtmbDateTo,
                                AddEncodeUri = true,
                            }
                        }
                    })
                }
                );
                // Published under its Id, the same way as the quick-search button.
                this.ViewData["btnSearchButton"] = this._btnSearchButton;
                // The key names AdvancedSearchAjax, the same action the click trigger targets.
                this.GetServiceActionConfiguration(new[]{ "MembershipAdministrativeUserManagement.AdvancedSearchAjax" }, this._btnSearchButton);
            }
        }
        ///<summary>
        /// Initializes <see cref="_lnkCollapseFields" />
        ///</summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // Lazy initialization again, so the two click triggers are attached only once and are
            // not duplicated by repeated calls.
            if (this._lnkCollapseFields == null)
            {
                // The link opens in the current window, because OpenInNewWindow wraps a delegate
                // that returns false on every call.
                this._lnkCollapseFields = new MVCViewLink("Community.Users.MembershipAdministrativeUserManagement.lnkCollapseFields")
                {
                    Controller = this,
                    Id = "lnkCollapseFields",
                    HelpText = new StringValueWrapper("(Back to simple search)"),
                    Title = new StringValueWrapper("(Back to simple search)"),
                    Text = new StringValueWrapper("(Back to simple search)"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Same sentence-values handling as the buttons; a plain StringValueWrapper text
                // skips it.
                if ((this._lnkCollapseFields.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValuesJson = new List<object>();
                    StringFormatValueWrapper textValue = (this._lnkCollapseFields.Text as StringFormatValueWrapper);
                    foreach(var value in textValue.Values)
                    {
                        sentenceValuesJson.Add(new
                        {
                            SentenceId = string.Empty,
                            SentenceTranslation = (value.HasValue ? value.Value : string.Empty)
                        });
                    }
                    this._lnkCollapseFields.Attributes[MvcHtmlStringUtility.CreateDataAttributeKey("sentencevalues")] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesJson);
                }
                // The link's click runs toggleVisibility twice: first on the quick-search row,
                // then on the advanced row added just below. The advanced-search button's
                // displayAdvancedParams argument reads the visibility of that second row, so using
                // this link changes the value the next advanced search sends.
                this._lnkCollapseFields.OnClick.Add(
                new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The selector is passed as a literal argument value, not as a model
                            // string or a form-element value.
                            Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                        }
                    })
                });
                this._lnkCollapseFields.OnClick.Add(
                new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility", 
                    Arguments = new MVCViewArgumentCollection(
                    new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Second selector; the order of the OnClick entries is the order in
                            // which the two triggers are added.
                            Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                        }
                    })
                });
                // Unlike the buttons, this element passes a configuration key that names no
                // controller action, and it does so before storing the element in ViewData, the
                // reverse of the buttons' order.
                this.GetServiceActionConfiguration(new[]{ "toggleadvancedsearch" }, this._lnkCollapseFields);
                // Published under its Id like the buttons, so the view can find it by the same
                // name.
                this.ViewData["lnkCollapseFields"] = this._lnkCollapseFields;
            }
        }
        #endregion
    }
}
