/*
 * Builds the search button of the buyer catalog management screen and wires its click to an Ajax
 * GET of the AdvancedSearchAjax action. The button is created once and then kept in a field. Its
 * request arguments come from two sources. Paging, perspective and ordering values are copied from
 * the model as strings when the button is built. The search criteria are read from the form
 * elements when the request is made. The finished button is stored in ViewData and then passed
 * with its action name to the service action configuration.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Container;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Rendering.Context;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ContextualConfiguration;
using Fenlalio.CommonLibrary.Services.Contracts.QueryParameterObjects;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.CommonBusiness.Mvc.AdvancedSearch.ValueFilters.ServiceContracts;
using AlneDex.CommonBusiness.Mvc.AdvancedSearch.ValueFilters.ServiceParams;
using AlneDex.CommonBusiness.Mvc.Entities;
using AlneDex.CommonBusiness.MvcTemplates.BusinessLineManagment.Controllers;
using AlneDex.CommonBusiness.MvcTemplates.Buyer.Catalog.Tendering.Models;
using AlneDex.CommonBusiness.MvcTemplates.Buyer.Catalog.Tendering.ViewModels;
using AlneDex.CommonBusiness.MvcTemplates.Common.AdvancedSearch.Models;
using AlneDex.CommonBusiness.MvcTemplates.Common.Criterias.Models;
using AlneDex.CommonBusiness.Services.Contracts.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Catalog.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Catalog.Tendering.Models;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	#region Controller

	public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
	{
		#region Elements initialization methods
		/// <summary>
		/// Can be overridden, and calling it again is harmless: the null check on the field means
		/// later calls reuse the button built by the first call. Model must already be set when the
		/// button is first built, because several of its properties, including
		/// SearchCriteria.Value.OrderParam, are read here.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
        {
            // Runs the whole build only once per controller instance; if the field is reset to
            // null, the next call builds a new button and overwrites the ViewData entry.
            if (_btnSearchButton == null)
            {
                // One wrapper instance is shared by the help text, title and visible text, so all
                // three show the same "Go" label.
                var textWrapper = new StringValueWrapper("Go");
                // The string passed to the constructor is a dotted key that includes the area,
                // controller and element id. The Id set below is the shorter "btnSearchButton",
                // which is also used as the ViewData key.
                _btnSearchButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = textWrapper,
                    Title = textWrapper,
                    Text = textWrapper,
                };
                // Only when the label wrapper is a StringFormatValueWrapper are its format values
                // copied into a data attribute; for any other wrapper type no attribute is added.
                if (_btnSearchButton.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the same order as the wrapper's
                    // Values sequence.
                    var sentanceArray = new List<object>();
                    // The as cast cannot give null here, because the type check just above already
                    // matched.
                    var sentanceValues = _btnSearchButton.Text as StringFormatValueWrapper;
                    // An empty Values sequence gives an empty list, which is still serialized, so
                    // the attribute is present even when it holds no entries.
                    foreach (var sentance in sentanceValues.Values)
                    {
                        // Each entry gets an empty Index. A value that has none becomes an empty
                        // string rather than null, so the serialized array never contains null
                        // values.
                        sentanceArray.Add(new { Index = string.Empty, Value = sentance.HasValue ? sentance.Value : string.Empty });
                    }
                    // The list is serialized through the HTML-attribute helper of the JSON
                    // library, so the result can be placed in the data-sentencevalues attribute.
                    _btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentanceArray);
                }

                // The click trigger calls AdvancedSearchAjax in this area with GET over Ajax. It
                // blocks the form while the request runs. The argument list below is sent with
                // each click.
                _btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "BuyerCatalogManagement",
                        ActionName = "AdvancedSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection
                            { 
                                
                    new MVCViewArgument
                    {
                        // Arguments built with StringValueWrapper take the model's values as they
                        // are when the button is built, so later changes to the model do not reach
                        // the request. Form-element arguments use lambdas, which read the field
                        // only when the value is needed and URI-encode it. The
                        // displayAdvancedParams argument is a literal jQuery expression that
                        // checks whether #trAdvancedSearchParams is visible. It is passed with
                        // AvoidCommas and AvoidEncode, so it goes out as an expression rather than
                        // as an encoded string. For example, if Model.PageNumber is 3 at build
                        // time, "3" is sent on every click. The catalogTitle argument sends
                        // whatever the title text box holds at that moment.
                        Name = "perspective",
                        Value =  new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction",
                        Value =  new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "allWords2Search",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtAllWords2SearchAdvanced,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "pageNumber",
                        Value =  new StringValueWrapper(Model.PageNumber.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "startIndex",
                        Value =  new StringValueWrapper(Model.StartIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "endIndex",
                        Value =  new StringValueWrapper(Model.EndIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "currentPagingStyle",
                        Value =  new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams",
                        Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
                        AvoidEncode = true
                    },
                    new MVCViewArgument
                    {
                        Name = "orderParam",
                        Value =  new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "searchExecuted",
                        Value =  new StringValueWrapper(Model.SearchExecuted.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "catalogTitle",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtCatalogTitle,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "catalogReference",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtCatalogReference,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "mainCategoryCPV",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnMainCategoryCPVHidden,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "mainCategoryCPVText",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtMainCategoryCPVText,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "mainCategoryCALVALIO",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnMainCategoryCALVALIOHidden,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "mainCategoryCALVALIOText",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtMainCategoryCALVALIOText,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "supplierName",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnSupplierNameHidden,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "supplierNameText",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtSupplierNameText,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "contractingAuthName",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _hdnContractingAuthNameHidden,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "contractingAuthNameText",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _txtContractingAuthNameText,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateFrom",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbCreateDateFrom,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateTo",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _dtmbCreateDateTo,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "catalogType",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _selCatalogType,
                            AddEncodeUri = true
                        }
                    },
                    new MVCViewArgument
                    {
                        Name = "state",
                        Value = new MVCViewFormElementArgumentValue
                        {
                            Element = () => _selState,
                            AddEncodeUri = true
                        }
                    },
                            }
                    });

                // Registered under the same key as its Id so that views can fetch the button from
                // ViewData. This happens after the trigger is attached, so the stored object
                // already carries its click behaviour.
                ViewData["btnSearchButton"] = _btnSearchButton;

                // Done last, once the button is fully built. The list holds a single key,
                // "BuyerCatalogManagement.AdvancedSearchAjax", which matches the controller and
                // action the click trigger calls.
                GetServiceActionConfiguration(new List<string>{"BuyerCatalogManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
		#endregion
	}
	#endregion
}
