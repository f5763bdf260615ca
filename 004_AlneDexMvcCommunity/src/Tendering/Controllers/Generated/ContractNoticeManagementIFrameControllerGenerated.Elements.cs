/*
 * Builds the search button of the contract notice management iframe once per controller instance
 * and wires its click to an Ajax POST of the AdvancedSearchAjax action in the
 * ContractNoticeManagementIFrame controller. The button's arguments mix two kinds of values: model
 * values converted to strings while the button is built, and form elements named by lambdas that
 * the trigger reads later. Once built, the button is stored in a field and in ViewData under
 * "btnSearchButton" for the view. The method must run after the model is populated, because it
 * reads several model properties while building the arguments.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HTMLHelpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Objects;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Translation;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Security.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Actions;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.Mvc.Community.Tendering.Filters;
using Fenlalio.CommonLibrary.Extensions;

using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Services;

using AlneDex.ReferenceData.Mvc.Client;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated:CommunityManagementControllerBase<ContractNoticeManagementIFrameModel> {

		#region Elements

		#region Buttons

		/// <summary>
		/// Initializes the search button element
		/// </summary>
		public virtual void InitializeSearchButtonElement() {

			// Lazy guard: later calls return without doing anything, so model values captured on
			// the first call stay in the button even if the model changes afterwards in the same
			// controller instance.
			if (_btnSearchButton == null) {

				#region Initialization

				// The dotted string passed to the constructor is separate from Id; Id is the short
				// "btnSearchButton" that also serves as the ViewData key below. The three "Go"
				// texts are plain wrappers.
				_btnSearchButton = new MVCViewButton("Community.Tendering.ContractNoticeManagementIFrame.btnSearchButton") {
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",

					HelpText = new StringValueWrapper("Go"),
					Title = new StringValueWrapper("Go"),
					Text = new StringValueWrapper("Go")
				};
				#region Sentence Values texts
				#region Search
				// This branch runs only when the Text wrapper is a StringFormatValueWrapper. In
				// that case its placeholder values are exposed to the client in a data attribute.
				if (_btnSearchButton.Text is StringFormatValueWrapper) {
					// Each entry is an anonymous object with an always-empty Text and the item's
					// value. An item without a value yields an empty string, so two values where
					// only the first is set give [{Text:"",Value:"a"},{Text:"",Value:""}].
					var valueArray = new List<object>();
					// The "as" cast cannot yield null here because the "is" check above already
					// passed.
					StringFormatValueWrapper sValue = _btnSearchButton.Text as StringFormatValueWrapper;
					// Values are read in order, so the array index matches the position of each
					// value in the format wrapper.
					foreach (IValueWrapper<string> item in sValue.Values) {
						// The shape here is Text plus Value, and Text is always left empty.
						valueArray.Add(new {
							Text = String.Empty,
							Value = item.HasValue ? item.Value : String.Empty
						});
					}
					// The attribute value is serialized for safe placement inside an HTML
					// attribute rather than as raw JSON.
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueArray);
				}
				#endregion
				#endregion

				#region Action triggers

				#region onClick

				// BlockForm is set while the POST runs. Arguments are either literal strings,
				// model-held values, lambdas over form element fields, or a client-side script
				// literal. Because the lambdas only name fields such as _txtReference, those
				// fields may still be null when this runs but must be initialized before the
				// trigger reads them.
				_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeManagementIFrame",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,

					#region Arguments
					Arguments = new MVCViewArgumentCollection(new[] {
						new MVCViewArgument {
							// Perspective, init action, paging indexes, paging style, order
							// parameter and the searched flag are turned into strings here, at
							// build time, not at click time. Model.SearchCriteria.Value is
							// dereferenced, so it must be non-null when this method first runs.
							Name = "perspective",
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument {
							Name = "externalId",
							Value = Model.ExternalId
						},
						new MVCViewArgument {
							Name = "logicalId",
							Value = Model.LogicalId
						},
						new MVCViewArgument {
							Name = "companyCode",
							Value = Model.CompanyCode
						},
						new MVCViewArgument {
							Name = "languageCode",
							Value = Model.LanguageCode
						},
						new MVCViewArgument {
							Name = "authorityVat",
							Value = Model.AuthorityVatNumbers
						},
						new MVCViewArgument {
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtAllWords2SearchAdvanced,
								AddEncodeUri = true
							}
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
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
								AvoidCommas = true
							},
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
							Name = "authorityName",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtAuthorityName,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "reference",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtReference,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "description",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtDescription,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "mainCategory",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _hdnMainCategoryHidden,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "mainCategoryText",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtMainCategoryText,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "categorizationSystemCode",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _hdnCategorizationSystemCode,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "country",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _selCountry,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "region",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtRegion,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "regulation",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtRegulation,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "requestType",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtRequestType,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "requestStatus",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _selRequestStatus,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "procedureType",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtProcedureType,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "publishDateFrom",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbPublishDateFrom,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "publishDateTo",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbPublishDateTo,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "tendersDeadlineFrom",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbTendersDeadlineFrom,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "tendersDeadlineTo",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbTendersDeadlineTo,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "openDateFrom",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbOpenDateFrom,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "openDateTo",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbOpenDateTo,
								AddEncodeUri = true
							}
						}
					})
					#endregion
				});
				// The view obtains the button through this ViewData key, so the key must match
				// what the view looks up.
				ViewData["btnSearchButton"] = _btnSearchButton;
				// The button is passed together with the
				// "ContractNoticeManagementIFrame.AdvancedSearchAjax" action key. This call comes
				// after the OnClick trigger has been added, so it sees the button fully
				// configured.
				GetServiceActionConfiguration(new List<string> {
					"ContractNoticeManagementIFrame.AdvancedSearchAjax"
				}, _btnSearchButton);

				#endregion

				#endregion

				#endregion

			}
		}
		#endregion

		#endregion
	}
}
