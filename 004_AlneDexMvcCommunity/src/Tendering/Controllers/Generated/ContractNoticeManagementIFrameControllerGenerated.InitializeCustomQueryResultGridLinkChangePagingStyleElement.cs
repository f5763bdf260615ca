/*
 * Lazily builds the "Change paging style" link inside the custom query result grid and wires its
 * click to an AJAX POST to the ChangePagingStyle action of this controller. The link is built only
 * while its backing field is null, so repeated calls reuse the first instance. Model values are
 * turned into strings once, when the link is built, while search-form elements are reached through
 * lambdas and can be assigned after this method runs. The grid field is read immediately as the
 * parent, so it should be initialized before this method; Model must also be set by then, since
 * its properties are read at once.
 */
#pragma warning disable 1591

using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Community.Tendering.ContractNoticeManagementIFrame controller.
	/// </summary>
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
	{
		/// <summary>
		/// Initializes _grdCustomQueryResultGridLnkLinkChangePagingStyle element.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			#region _grdCustomQueryResultGridLnkLinkChangePagingStyle element.
			// Guarding on the field keeps initialization idempotent: a second call leaves the
			// existing link, its trigger and its attributes untouched instead of adding a
			// duplicate click trigger.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by help text, title and text, so all three always
				// show the same string.
				IValueWrapper<string> textCustomQueryResultGridLnkLinkChangePagingStyleValue = new StringValueWrapper(@"Change paging style");

				// The constructor receives the fully qualified element name, while Id below is the
				// short identifier used for the rendered element.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = @"grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => 
					{
						// The delegate is evaluated when visibility is asked for, but it returns a
						// constant, so the link is never hidden by this rule.
						return true;
					}),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = textCustomQueryResultGridLnkLinkChangePagingStyleValue,
					Title = textCustomQueryResultGridLnkLinkChangePagingStyleValue,
					Text = textCustomQueryResultGridLnkLinkChangePagingStyleValue,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
					{
						// This also returns a constant, so the action opens in the same window.
						return false;
					}),
				};

				// Only a format-style text carries argument values; for any other wrapper no
				// data-sentencevalues attribute is added.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// Holds one anonymous name/text pair per format argument, in the argument
					// order.
					var valuesTransparencyObject = new List<object>();
					// The cast is safe because of the type test just above.
					var currentValue = (StringFormatValueWrapper)_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text;
					// Example: arguments with values "5" and none yield
					// [{Name:"",Text:"5"},{Name:"",Text:""}], since a missing value becomes an
					// empty string rather than null.
					foreach (var currentArgument in currentValue.Values)
					{
						valuesTransparencyObject.Add(new
						{
							Name = string.Empty,
							Text = currentArgument.HasValue ? currentArgument.Value : string.Empty
						});
					}

					// The list is serialized through the HTML-attribute helper, so the JSON can
					// sit inside the attribute value.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesTransparencyObject);
				}

				// The trigger posts via AJAX and blocks the form while the request runs, which
				// prevents another submit until the response arrives.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeManagementIFrame",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument[]
						{
							new MVCViewArgument()
							{
								// Arguments built from Model.ToString() are a snapshot taken at
								// initialization; those built with MVCViewFormElementArgumentValue
								// name a form element through a lambda, so the field is looked up
								// only when the argument is resolved. The displayAdvancedParams
								// argument is literal jQuery script, unencoded and without added
								// commas, that checks whether the advanced-parameter row is
								// visible. The orderParam argument reads
								// Model.SearchCriteria.Value, so SearchCriteria must be set at
								// this point.
								Name = "perspective",
								Value = new StringValueWrapper ( Model.CurrentPerspective.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "initAction",
								Value = new StringValueWrapper ( Model.InitAction.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "externalId",
								Value = Model.ExternalId,
							},
							new MVCViewArgument()
							{
								Name = "logicalId",
								Value = Model.LogicalId,
							},
							new MVCViewArgument()
							{
								Name = "companyCode",
								Value = Model.CompanyCode,
							},
							new MVCViewArgument()
							{
								Name = "languageCode",
								Value = Model.LanguageCode,
							},
							new MVCViewArgument()
							{
								Name = "authorityVat",
								Value = Model.AuthorityVatNumbers,
							},
							new MVCViewArgument()
							{
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtAllWords2SearchAdvanced,
								},
							},
							new MVCViewArgument()
							{
								Name = "pageNumber",
								Value = new StringValueWrapper ( Model.PageNumber.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "startIndex",
								Value = new StringValueWrapper ( Model.StartIndex.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "endIndex",
								Value = new StringValueWrapper ( Model.EndIndex.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "currentPagingStyle",
								Value = new StringValueWrapper ( Model.CurrentPagingStyle.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "displayAdvancedParams",
								Value = new MVCViewLiteralArgumentValue ( @"$('#trAdvancedSearchParams').is(':visible')" )
								{
									AvoidCommas = true
								},
								AvoidEncode = true,
							},
							new MVCViewArgument()
							{
								Name = "orderParam",
								Value = new StringValueWrapper ( Model.SearchCriteria.Value.OrderParam.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "searchExecuted",
								Value = new StringValueWrapper ( Model.SearchExecuted.ToString() ),
							},
							new MVCViewArgument()
							{
								Name = "authorityName",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtAuthorityName,
								},
							},
							new MVCViewArgument()
							{
								Name = "reference",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtReference,
								},
							},
							new MVCViewArgument()
							{
								Name = "description",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtDescription,
								},
							},
							new MVCViewArgument()
							{
								Name = "mainCategory",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _hdnMainCategoryHidden,
								},
							},
							new MVCViewArgument()
							{
								Name = "mainCategoryText",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtMainCategoryText,
								},
							},
							new MVCViewArgument()
							{
								Name = "categorizationSystemCode",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _hdnCategorizationSystemCode,
								},
							},
							new MVCViewArgument()
							{
								Name = "country",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _selCountry,
								},
							},
							new MVCViewArgument()
							{
								Name = "region",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtRegion,
								},
							},
							new MVCViewArgument()
							{
								Name = "regulation",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtRegulation,
								},
							},
							new MVCViewArgument()
							{
								Name = "requestType",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtRequestType,
								},
							},
							new MVCViewArgument()
							{
								Name = "requestStatus",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _selRequestStatus,
								},
							},
							new MVCViewArgument()
							{
								Name = "procedureType",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _txtProcedureType,
								},
							},
							new MVCViewArgument()
							{
								Name = "publishDateFrom",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbPublishDateFrom,
								},
							},
							new MVCViewArgument()
							{
								Name = "publishDateTo",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbPublishDateTo,
								},
							},
							new MVCViewArgument()
							{
								Name = "tendersDeadlineFrom",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbTendersDeadlineFrom,
								},
							},
							new MVCViewArgument()
							{
								Name = "tendersDeadlineTo",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbTendersDeadlineTo,
								},
							},
							new MVCViewArgument()
							{
								Name = "openDateFrom",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbOpenDateFrom,
								},
							},
							new MVCViewArgument()
							{
								Name = "openDateTo",
								Value = new MVCViewFormElementArgumentValue()
								{
									Element = () => _dtmbOpenDateTo,
								},
							},
						}),
				});

				// Called after the click trigger is attached, with the same qualified action key,
				// so whatever configuration it applies sees the fully built link.
				GetServiceActionConfiguration(new string[]{"ContractNoticeManagementIFrame.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
			#endregion _grdCustomQueryResultGridLnkLinkChangePagingStyle element.
		}
	}
}

#pragma warning restore 1591
