/*
 * Lazily builds the search button for the annual purchasing plan management screen and binds its
 * click to an Ajax GET on the controller's AdvancedSearchAjax action. The button is created once
 * and kept in a field. Its click trigger carries two kinds of arguments: paging, perspective and
 * sort state read from the Model as strings while the button is built, and filter fields read from
 * the form elements through lambdas. The finished button is published through ViewData and then
 * passed, with the action's key, to the service action configuration.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementControllerGenerated :
		BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementModel>
	{
		/// <summary>
		/// Overridable so a subclass can build the button another way. Repeat calls are harmless
		/// because the null check makes every call after the first a no-op.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// Because of this guard, the Model-derived argument values below are captured from the
			// Model as it stands on the first call and are not refreshed by later calls.
			if (this._btnSearchButton == null)
			{
				// One wrapper instance serves as the help text, title and visible text, so all
				// three show the same "Go" label.
				var label = new StringValueWrapper("Go");
				this._btnSearchButton = new MVCViewButton("BusinessLine.App.AnnualPurchasingPlanManagement.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = label,
					Title = label,
					Text = label
				};
				// Runs only when the button text is a format wrapper. It turns each format value
				// into an entry for the data-sentencevalues attribute.
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var list = ((StringFormatValueWrapper) this._btnSearchButton.Text).Values;
                    // Each entry gets an empty facet_key, and its label is the item's value or an
                    // empty string when the item has none, so a missing value still yields an
                    // entry and the order stays the same as the format values.
                    foreach (IValueWrapper<string> item in list)
                    {
                        values.Add(new
                        {
                            facet_key = string.Empty,
                            label = item.HasValue ? item.Value : string.Empty
                        }
                        );
                    }
                    // The list is serialized with the helper meant for HTML attributes, so the
                    // JSON can sit inside the attribute value.
                    this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// BlockForm and UseAjax are both set, and the trigger targets this controller's
				// AdvancedSearchAjax action in AREA_NAME by GET.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "AnnualPurchasingPlanManagement",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument {
							// Arguments built from StringValueWrapper take the Model value's
							// ToString() now, so a null Model, or a null SearchCriteria.Value for
							// orderParam, throws here. Form-element arguments use lambdas, so the
							// field is read only when the lambda is invoked and may be assigned
							// after this method runs. displayAdvancedParams instead passes a
							// literal jQuery visibility test on #trAdvancedSearchParams, with
							// encoding turned off.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument {
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString())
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
							Value = new StringValueWrapper(this.Model.PageNumber.ToString())
						},
						new MVCViewArgument {
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString())
						},
						new MVCViewArgument {
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString())
						},
						new MVCViewArgument {
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())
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
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument {
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())
						},
						new MVCViewArgument {
							Name = "year",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _selYear,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "publishingDateFrom",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbPublishingDateFrom,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "publishingDateTo",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbPublishingDateTo,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "versionDateFrom",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbVersionDateFrom,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "versionDateTo",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _dtmbVersionDateTo,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "locationCode",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _hdnLocationCodeHidden,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "locationCodeText",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtLocationCodeText,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "businessOperationId",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _hdnBusinessOperationIdHidden,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "businessOperationIdText",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtBusinessOperationIdText,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "budgetGlobalValueFrom",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _nbxBudgetGlobalValueFrom,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "budgetGlobalValueTo",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _nbxBudgetGlobalValueTo,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "baseState",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _selBaseState,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "createAuthor",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtCreateAuthor,
								AddEncodeUri = true
							}
						},
						new MVCViewArgument {
							Name = "versionAuthor",
							Value = new MVCViewFormElementArgumentValue {
								Element = () => _txtVersionAuthor,
								AddEncodeUri = true
							}
						}
					}),
					
				});
				// Stored under the same key as the element Id so the view can fetch the button
				// from ViewData.
				this.ViewData["btnSearchButton"] = this._btnSearchButton;
				// The key passed here is the trigger's controller and action names joined with a
				// dot, and the call receives the fully built button, click trigger included.
				this.GetServiceActionConfiguration(new[]
				{
					"AnnualPurchasingPlanManagement.AdvancedSearchAjax"
				}, this._btnSearchButton);
			}
		}
	}
}
