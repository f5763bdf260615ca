/*
 * Builds the contract notice page's "Go" search button and wires it to an AJAX GET call to
 * AdvancedSearchAjax2. The method follows the same pattern as InitializeMainCategoryButtonElement
 * in the other part of this controller: it creates the button once, adds a sentence-values
 * attribute when the text is a format wrapper, attaches one click trigger, then applies the
 * service-action configuration. The trigger's arguments mix values copied from Model at build time
 * with form element fields that are captured through lambdas. Model and Model.SearchCriteria
 * therefore have to be in place before this runs, for example through InitializeModel, but the
 * form element fields do not have to exist yet.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        #region Methods

        /// <summary>
        /// Builds the "Go" button once per controller instance and sets it up so that a click sends
        /// every current search filter to AdvancedSearchAjax2 as a GET request over AJAX.
        /// </summary>
        public override void InitializeSearchButtonElement()
        {
            // The null check keeps the build to one pass, so repeated calls never add a second
            // click trigger to the same button.
            if (_btnSearchButton == null)
            {
                // The label, title and help text all get the same "Go" value. The Id is the same
                // string as the ViewData key used below, so the view can locate the button under
                // the name it carries in the markup.
                _btnSearchButton = new MVCViewButton("Community.Tendering.ContractNoticeManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = new StringValueWrapper("Go"),
                    Title = new StringValueWrapper("Go"),
                    Text = new StringValueWrapper("Go")
                };

                // Text is assigned a plain string just above, so this branch only runs if the Text
                // property wraps that string into a StringFormatValueWrapper.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // A list of objects is enough here because the anonymous entries are only
                    // handed to the serializer. For example, a wrapper with two values, "x" and
                    // one that has no value, produces two entries: Value "" with Text "x", and
                    // Value "" with Text "".
                    List<object> values = new List<object>();

                    // The cast cannot give null at this point, because the is check just above has
                    // already confirmed the type.
                    StringFormatValueWrapper formatWrapper = (_btnSearchButton.Text as StringFormatValueWrapper);

                    // Each format value becomes one entry with an empty Value, and a value that
                    // has none becomes an empty Text rather than being dropped, so the list stays
                    // the same length as formatWrapper.Values.
                    foreach (var item in formatWrapper.Values)
                    {
                        // The property names Value and Text become the keys in the serialized
                        // attribute. The main category button in the other part of this controller
                        // uses the keys Condition and Value for the same attribute, so client code
                        // that reads data-sentencevalues receives a different shape from each
                        // button.
                        values.Add(new
                        {
                            Value = String.Empty,
                            Text = item.HasValue ? item.Value : String.Empty
                        });
                    }
                    // The entries are serialized for an HTML attribute, so the markup carries the
                    // sentence values for the client side.
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Arguments fall into two groups. Model-based values are fixed when the button is
                // built. Values for form elements are read when the button is clicked, because
                // each one is passed as a lambda that returns the element field.
                _btnSearchButton.OnClick.Add(
                new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "ContractNoticeManagement",
                    ActionName = "AdvancedSearchAjax2",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				    new MVCViewArgument
                    {
                        // The ToString() calls on Model.CurrentPerspective, Model.InitAction, the
                        // paging fields and Model.SearchCriteria.Value.OrderParam run at build
                        // time, so Model and Model.SearchCriteria must not be null before this
                        // method is called.
                        Name = "perspective",
                        Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "externalId",
                        Value = Model.ExternalId
                    },
				    new MVCViewArgument
                    {
                        Name = "logicalId",
                        Value = Model.LogicalId
                    },
				    new MVCViewArgument
                    {
                        Name = "fromMarketplace",
                        Value = Model.FromMarketplace
                    },
				    new MVCViewArgument
                    {
                        Name = "authorityVat",
                        Value = Model.AuthorityVatNumbers
                    },
				    new MVCViewArgument
                    {
                        Name = "companyData",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtCompanyDataText,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "procedureData",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtProcedureDataAdvanced,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "pageNumber",
                        Value = new StringValueWrapper(Model.PageNumber.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "startIndex",
                        Value = new StringValueWrapper(Model.StartIndex.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "endIndex",
                        Value = new StringValueWrapper(Model.EndIndex.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "currentPagingStyle",
                        Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
                        AvoidEncode = true
                    },
				    new MVCViewArgument
                    {
                        Name = "orderParam",
                        Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "searchExecuted",
                        Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                    },
				    new MVCViewArgument
                    {
                        Name = "reference",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtReference,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "description",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtDescription,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "mainCategory",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnMainCategoryHidden,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "mainCategoryText",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtMainCategoryText,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "categorizationSystemCode",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnCategorizationSystemCode,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "region",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtRegion,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "regulation",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtRegulation,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "requestStatus",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _selRequestStatus,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "publishDateFrom",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbPublishDateFrom,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "publishDateTo",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbPublishDateTo,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "tendersDeadlineFrom",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbTendersDeadlineFrom,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "tendersDeadlineTo",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbTendersDeadlineTo,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "openDateFrom",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbOpenDateFrom,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "openDateTo",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbOpenDateTo,
                            AddEncodeUri = true
                        }
                    },
				    new MVCViewArgument
                    {
                        Name = "companyCode",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnCompanyDataHidden,
                            AddEncodeUri = true
                        }
                    }
	    })
                });
                // The button is stored in ViewData only after its trigger is attached, so the view
                // always gets the finished button.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // This applies the service-action configuration for the same action name the
                // trigger calls. If the trigger's ActionName changes, this key must change with
                // it.
                GetServiceActionConfiguration(new string[] { "ContractNoticeManagement.AdvancedSearchAjax2" }, _btnSearchButton);
            }
        }

        #endregion
    }
}
