/*
 * Builds the link elements of the holiday search result grid: a per-row "Detail" link that points
 * to the HolidayEdit View action, and one grid-level "Change paging style" link that posts the
 * current search state by Ajax to ChangePagingStyle. Both links take Text, Title and HelpText from
 * one literal and turn any format values into a data-sentencevalues attribute. Both are then
 * handed to GetServiceActionConfiguration under their target action key. The row link is new on
 * every call, while the paging link is kept in a field and built only once, with the grid field as
 * its parent.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated

{
	public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
	{
		/// <summary>
		/// Called once per result row, with the row's column element, data item and index, and
		/// returns a fresh link each time.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, HolidayIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var linkLiteral = new StringValueWrapper("Detail");

			#region Link Element
			// The row index is appended to the id so each row gets its own DOM id, e.g. row 3
			// gives "..._lnkDetailColLink_3", while the name stays the same for all rows.
			var link = new MVCViewLink("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,

				HelpText = linkLiteral,
				Title = linkLiteral,
				Text = linkLiteral,

				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
			};

			//Translatable replaceable values
			if (link.Text is StringFormatValueWrapper)
			{
				var sentenceValues = new List<object>();
				var awareness = link.Text as StringFormatValueWrapper;
				// Each format value becomes an object whose value1 is empty and whose value2 is
				// the value, or an empty string when the value has none.
				foreach (var value in awareness.Values)
				{
					sentenceValues.Add(
						new
						{
							value1 = string.Empty,
							value2 = value.HasValue ? value.Value : string.Empty
						}
					);
				}
				link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}

			// The row item's Id selects the holiday to show, and the current page name and URL are
			// passed along as prevCtxLbl and prevCtxUrl.
			var args = new MVCViewArgumentCollection(new[]
			{
				new MVCViewArgument
				{
					Name = "id",
					Value = item.Value.Id
				},
				new MVCViewArgument
				{
					Name = "prevCtxLbl",
					Value	 = Model.CurrentPageName
				},
				new MVCViewArgument
				{
					Name = "prevCtxUrl",
					Value = Model.CurrentUrl
				}
			});

			// The URL is computed once here as a plain string, so a later change to the model does
			// not change this link's Href.
			link.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "HolidayEdit", "View", args));

			// The link is registered under the "HolidayEdit.View" key, which matches the action
			// its Href points to.
			GetServiceActionConfiguration(new[] {"HolidayEdit.View"}, link);

			#endregion

			return link;
		}

		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			#region Link Element
			// The field acts as a cache, so later calls leave the existing link, its parent and
			// its click trigger as they are.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{

				var literalLnkLinkChangePagingStyle = new StringValueWrapper("Change paging style");


				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.HolidayManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,

					HelpText = literalLnkLinkChangePagingStyle,
					Title = literalLnkLinkChangePagingStyle,
					Text = literalLnkLinkChangePagingStyle,

					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				//Translatable replaceable values
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var awareness = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var value in awareness.Values)
					{
						sentenceValues.Add(
							new
							{
								value1 = string.Empty,
								value2 = value.HasValue ? value.Value : string.Empty
							}
						);
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The trigger posts to ChangePagingStyle by Ajax and blocks the form while the
				// request runs.
				var callActionTrigger = new MVCViewElementCallActionTrigger
				{
					AreaName = "Tendering",
					ControllerName = "HolidayManagement",
					ActionName = "ChangePagingStyle",

					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,

					Arguments = new MVCViewArgumentCollection(new[]
					{
						new MVCViewArgument
						{
							// Model values are turned into strings now, when the link is built.
							// Form fields are wrapped in lambdas that read the referenced element
							// only when the argument is evaluated. displayAdvancedParams is an
							// unencoded script expression, so the browser works it out at click
							// time. SearchCriteria.Value is dereferenced here, so it must be
							// non-null when this method runs.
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
							Name = "allWords2Search",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtAllWords2SearchAdvanced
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
							AvoidEncode = true,
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true
							}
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
							Name = "publicHolidayId",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtPublicHolidayId
							}
						},
						new MVCViewArgument
						{
							Name = "name",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtName
							}
						},
						new MVCViewArgument
						{
							Name = "countryCode",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _selCountryCode
							}
						},
						new MVCViewArgument
						{
							Name = "publisDateTo",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbPublisDateTo
							}
						},
						new MVCViewArgument
						{
							Name = "modificationDateFrom",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbModificationDateFrom
							}
						}
					})
				};
				// Adding the trigger to OnClick is what makes a click send the request. Without
				// it, the link would do nothing.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(callActionTrigger);

				// The link is registered under the "HolidayManagement.ChangePagingStyle" key,
				// which is the same action the trigger calls.
				GetServiceActionConfiguration(new[] {"HolidayManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
			#endregion
		}
	}
}
