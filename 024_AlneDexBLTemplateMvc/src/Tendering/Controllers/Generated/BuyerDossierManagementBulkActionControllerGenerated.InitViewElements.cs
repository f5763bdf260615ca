/*
 * Builds the search button for the buyer dossier bulk action screen and wires its click to the
 * controller's AdvancedSearchAjax action. The button is created once per controller instance and
 * cached in _btnSearchButton. Its click trigger sends an AJAX GET that blocks the form while it
 * runs. The request carries two kinds of values: strings taken from the model when the button is
 * built, and form-element values reached through lambdas. The finished element is stored in
 * ViewData and passed, together with its action key, to GetServiceActionConfiguration.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Filters;
	using Fenlalio.CommonLibrary.MvcLib.Layouts;
	using Fenlalio.CommonLibrary.MvcLib.ListHandling;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Designers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;



	public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
	{
		#region INIT VIEW ELEMENTS

		/// <summary>
		/// Lazy initializer that does nothing once the button exists. Repeated calls therefore keep
		/// the first configuration, including every model value captured on that first call.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			if (_btnSearchButton == null)
			{
				// A single wrapper instance serves as the help text, the title and the visible
				// text, so all three show "Go".
				var requestButtonText = new StringValueWrapper("Go");

				// The constructor string is a dotted resource-style key, while Id is the short
				// name used for the ViewData key below.
				_btnSearchButton = new MVCViewButton("BusinessLine.Tendering.BuyerDossierManagementBulkAction.btnSearchButton")
				{
					Controller = this,
					Id = "btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = requestButtonText,
					Title = requestButtonText,
				};
				_btnSearchButton.Text = requestButtonText;

				// This branch applies only when the text wrapper is a StringFormatValueWrapper. It
				// exposes that wrapper's format values to the client as a JSON attribute.
				if (this._btnSearchButton.Text is StringFormatValueWrapper)
				{
					var requestButtonTextList = new List<object>();
					// ReSharper disable once PossibleNullReferenceException
					var btnSearchButtonTexts = this._btnSearchButton.Text as StringFormatValueWrapper;
					foreach (var value in btnSearchButtonTexts.Values)
					{
						// Each value becomes an object with an empty key k and a value w; a value
						// whose HasValue is false becomes an empty string. For example, values [a,
						// unset] serialize as w "a" and w "".
						requestButtonTextList.Add(new { k = string.Empty, w = value.HasValue ? value.Value : string.Empty });
					}

					// The list is serialized with the HTML-attribute helper so it can sit inside
					// the data-sentencevalues attribute.
					this._btnSearchButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(requestButtonTextList);
				}

				// Arguments fall into three groups. Model-derived ones (perspective, initAction,
				// paging, orderParam, searchExecuted) are fixed strings. Field-backed ones are
				// lambdas with AddEncodeUri set, so the referenced fields need not be initialized
				// before this trigger is built. displayAdvancedParams is a raw jQuery expression,
				// which has AvoidCommas set on the value and AvoidEncode set on the argument.
				this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierManagementBulkAction",
					ActionName = "AdvancedSearchAjax",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument()
						{
							// Values here are converted with ToString at build time and never
							// refreshed. If Model.PageNumber is 2 when the button is first built,
							// the trigger keeps sending "2" even after the model changes, because
							// the initializer skips later rebuilds.
							Name = "perspective",
							Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "initAction",
							Value = new StringValueWrapper(this.Model.InitAction.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtAllWords2SearchAdvanced,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "pageNumber",
							Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "startIndex",
							Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "endIndex",
							Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "currentPagingStyle",
							Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams",
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
							AvoidEncode = true
						},
						new MVCViewArgument()
						{
							Name = "orderParam",
							Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "searchExecuted",
							Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
						},
						new MVCViewArgument()
						{
							Name = "reference",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtReference,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "uniqueIdentifier",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtUniqueIdentifier,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtName,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "description",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtDescription,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "businessOperationId",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._hdnBusinessOperationIdHidden,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "businessOperationIdText",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtBusinessOperationIdText,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "procedureProfileType",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._selProcedureProfileType,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "totalReplies",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._txtTotalReplies,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "createDateFrom",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._dtmbCreateDateFrom,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "createDateTo",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._dtmbCreateDateTo,
								AddEncodeUri = true,
							},
						},
						new MVCViewArgument()
						{
							Name = "baseState",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => this._selBaseState,
								AddEncodeUri = true,
							},
						},
					}),
				});

				// Registered under the same name as the element Id, so views can fetch the
				// configured button from ViewData.
				this.ViewData["btnSearchButton"] = this._btnSearchButton;
				// This runs only after the click trigger is attached, and only on the first
				// initialization. It passes the single key
				// "BuyerDossierManagementBulkAction.AdvancedSearchAjax" together with the fully
				// built button.
				this.GetServiceActionConfiguration(new[] { $"BuyerDossierManagementBulkAction.AdvancedSearchAjax" }, this._btnSearchButton);

			}
		}
		#endregion
	}
}
