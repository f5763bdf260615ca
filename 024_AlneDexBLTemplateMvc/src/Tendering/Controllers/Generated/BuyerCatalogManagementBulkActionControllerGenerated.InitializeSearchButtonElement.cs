/*
 * Builds the search button for the buyer catalog bulk-action screen once per controller instance
 * and wires its click to an AJAX GET of the AdvancedSearchAjax action on the
 * BuyerCatalogManagementBulkAction controller. The click request carries two kinds of argument.
 * Paging, perspective, sort and search-state values are read from Model and turned into strings
 * when the button is built. The search form's text boxes, hidden fields, date boxes and selects
 * are read through lambdas. The finished button is stored in ViewData and then handed, with its
 * action key, to GetServiceActionConfiguration.
 */
using System;
using Fenlalio.Translator.Services.Contracts;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Drawing.Imaging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.Security;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
	{
		public virtual void InitializeSearchButtonElement()
		{
			// The null check makes later calls do nothing, so every Model value copied into the
			// arguments keeps what it held on the first call; a rebuild needs _btnSearchButton
			// cleared first.
			if(_btnSearchButton == null) {
				// One wrapper instance serves as help text, title and caption, so all three show
				// the same "Go" string.
				StringValueWrapper helpText = new StringValueWrapper(@"Go");
				// The constructor takes a dotted key naming business line, screen and button,
				// which is separate from the short DOM Id set below.
				this._btnSearchButton = new MVCViewButton("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.btnSearchButton");
				this._btnSearchButton.Controller = this;
				this._btnSearchButton.Id = @"btnSearchButton";
				this._btnSearchButton.CssClass = @"btn btn-main btn-sm";
				this._btnSearchButton.HelpText = helpText;
				this._btnSearchButton.Title = helpText;
				this._btnSearchButton.Text = helpText;
				// Only a format-style wrapper has component values; any other text wrapper skips
				// this block and gets no sentence-values attribute.
				if(_btnSearchButton.Text is StringFormatValueWrapper) {
					List<object> wrapperValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = _btnSearchButton.Text as StringFormatValueWrapper;
		
					foreach(IValueWrapper<string> wrapper in stringFormatWrapper.Values) {
						// Each format value becomes one entry in the original order, with an empty
						// key, and a wrapper without a value contributes an empty string instead
						// of being dropped. For example, values "A" and an unset one give
						// [{key:"",value:"A"},{key:"",value:""}].
						wrapperValues.Add(new { key = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
		
					// The list is serialized in a form meant for an HTML attribute, so page script
					// can read the sentence values from the rendered button.
					_btnSearchButton.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapperValues);
				}
				// The click trigger sends a GET through AJAX with BlockForm set. The orderParam
				// argument casts SearchCriteria.Value straight to the indexed-search parameters
				// model, so building the button throws InvalidCastException if the criteria hold
				// another type. The displayAdvancedParams argument is a jQuery expression that
				// reports whether the advanced-parameters row is visible on the page.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "BuyerCatalogManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
	
					Arguments = new MVCViewArgumentCollection() {
							new MVCViewArgument {
								// Arguments built from StringValueWrapper call ToString on Model
								// now, whereas the form-element arguments hold lambdas that read
								// the element fields only when invoked, so those fields may be
								// assigned after this method runs. Every form-element value is
								// marked for URI encoding.
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
							}
							,
							new MVCViewArgument {
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString())
							}
							,
							new MVCViewArgument {
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _txtAllWords2SearchAdvanced,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "pageNumber",
								Value = new StringValueWrapper(Model.PageNumber.ToString())
							}
							,
							new MVCViewArgument {
								Name = "startIndex",
								Value = new StringValueWrapper(Model.StartIndex.ToString())
							}
							,
							new MVCViewArgument {
								Name = "endIndex",
								Value = new StringValueWrapper(Model.EndIndex.ToString())
							}
							,
							new MVCViewArgument {
								Name = "currentPagingStyle",
								Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
							}
							,
							new MVCViewArgument {
								Name = "displayAdvancedParams",
								Value = new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}
								,
								AvoidEncode = true
							}
							,
							new MVCViewArgument {
								Name = "orderParam",
								Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
							}
							,
							new MVCViewArgument {
								Name = "searchExecuted",
								Value = new StringValueWrapper(Model.SearchExecuted.ToString())
							}
							,
							new MVCViewArgument {
								Name = "catalogTitle",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _txtCatalogTitle,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "catalogReference",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _txtCatalogReference,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "mainCategoryCPV",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _hdnMainCategoryCPVHidden,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "mainCategoryCPVText",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _txtMainCategoryCPVText,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "mainCategoryCALVALIO",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _hdnMainCategoryCALVALIOHidden,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "mainCategoryCALVALIOText",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _txtMainCategoryCALVALIOText,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "supplierName",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _hdnSupplierNameHidden,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "supplierNameText",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _txtSupplierNameText,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "contractingAuthName",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _hdnContractingAuthNameHidden,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "contractingAuthNameText",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _txtContractingAuthNameText,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "createDateFrom",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _dtmbCreateDateFrom,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "createDateTo",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _dtmbCreateDateTo,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "catalogType",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _selCatalogType,
									AddEncodeUri = true
								}
							}
							,
							new MVCViewArgument {
								Name = "state",
								Value = new MVCViewFormElementArgumentValue() {
									Element = () => _selState,
									AddEncodeUri = true
								}
							}
					}
				});
		
				// Publishing under the "btnSearchButton" key lets the view fetch this exact
				// instance, including its click trigger.
				ViewData["btnSearchButton"] = _btnSearchButton;
				// Called last, so it receives the fully built button together with the
				// controller-qualified name of the action that the click invokes.
				GetServiceActionConfiguration(new String[] { "BuyerCatalogManagementBulkAction.AdvancedSearchAjax" }, _btnSearchButton);
			}
		}
	}


}
