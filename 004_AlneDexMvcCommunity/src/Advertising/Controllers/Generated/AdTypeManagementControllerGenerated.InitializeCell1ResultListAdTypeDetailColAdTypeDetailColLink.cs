/*
 * Builds two link elements for the ad type search results grid: a per-row "Detail" link that
 * navigates to the AdTypeDetail Detail action, and one "Change paging style" link that posts the
 * current search state back to this controller's ChangePagingStyle action. Both go through the
 * same steps: create an MVCViewLink with fixed texts, add a data-sentencevalues attribute when the
 * text is a StringFormatValueWrapper, attach an Href or a click trigger, then pass the link to
 * GetServiceActionConfiguration with its action key. The row link is built anew on every call,
 * while the paging link is stored in a field and built only once per controller instance.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using AlneDex.Mvc.Community.Advertising.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
    {
        /// <summary>
        /// Builds a fresh link for one result row, so it is called once per row; rowIdxResultList
        /// is appended to the Id to keep element ids unique, e.g. row 3 yields an Id ending in
        /// "_lnkAdTypeDetailColLink_3".
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdTypeDetailColAdTypeDetailColLinkElement(MVCViewElement adTypeDetailColColumn, AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var adTypeDetailColColumn_lnkAdTypeDetailColLink = new MVCViewLink("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdTypeDetailCol_lnkAdTypeDetailColLink@") {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdTypeDetailCol_lnkAdTypeDetailColLink_{0}", rowIdxResultList), 
                ParentElement = adTypeDetailColColumn, 
                HelpText = new StringValueWrapper("Detail"), 
                Title = new StringValueWrapper("Detail"), 
                Text = new StringValueWrapper("Detail"), 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };

			// The block runs only when Text holds a StringFormatValueWrapper; each format value
			// becomes an entry with an empty var and the value, or an empty string when it has
			// none, and the list is serialized into the data-sentencevalues attribute.
			if (adTypeDetailColColumn_lnkAdTypeDetailColLink.Text is StringFormatValueWrapper)
			{
				var textParameters = new List<object>();
				var stringFormatText = adTypeDetailColColumn_lnkAdTypeDetailColLink.Text as StringFormatValueWrapper;
				foreach (var item2 in stringFormatText.Values)
				{
					textParameters.Add(new {
						var = string.Empty,
						value = item2.HasValue ? item2.Value : string.Empty
					});
				}
				adTypeDetailColColumn_lnkAdTypeDetailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameters);
			}

			// The id comes from item.Value, so the row's Value must be non-null; prevCtxLbl and
			// prevCtxUrl pass along the current page name and URL.
			var adTypeDetailColColumn_lnkAdTypeDetailColLink_arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument {
						Name = "id",
						Value = item.Value.Id
					},
					new MVCViewArgument {
						Name = "prevCtxLbl",
						Value = Model.CurrentPageName
					},
					new MVCViewArgument {
						Name = "prevCtxUrl",
						Value = Model.CurrentUrl
					}
				});
			// The Href is computed once here from the arguments above, so it reflects the model's
			// page name and URL at the time the row is built.
			adTypeDetailColColumn_lnkAdTypeDetailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AdTypeDetail", "Detail", adTypeDetailColColumn_lnkAdTypeDetailColLink_arguments));
			// Runs after Href is set, applying the configuration for the "AdTypeDetail.Detail" key
			// to the finished link.
			GetServiceActionConfiguration(new List<string> { "AdTypeDetail.Detail" }, adTypeDetailColColumn_lnkAdTypeDetailColLink);
			return adTypeDetailColColumn_lnkAdTypeDetailColLink;
		}
		
		/// <summary>
		/// Creates the paging link only when its field is still null, so repeated calls leave the
		/// first instance in place. ParentElement reads the grid field at creation time, so that
		/// field needs to be assigned first or the link keeps a null parent.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
					IsVisible = new DelegateValueWrapper<bool?>(() => true), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
					HelpText = new StringValueWrapper("Change paging style"), 
					Title = new StringValueWrapper("Change paging style"), 
					Text = new StringValueWrapper("Change paging style"), 
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

				// Same sentence-values handling as the row link, applied to the cached paging
				// link.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var textParameters = new List<object>();
					var stringFormatText = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var item in stringFormatText.Values)
					{
						textParameters.Add(new {
							var = string.Empty,
							value = item.HasValue ? item.Value : string.Empty
						});
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textParameters);
				}

				// The click posts via Ajax with the form blocked. Two kinds of argument values are
				// mixed: the StringValueWrapper ones call ToString on model values right now,
				// while the MVCViewFormElementArgumentValue ones hold lambdas that read the form
				// element fields later. displayAdvancedParams is a literal jQuery expression that
				// checks whether the advanced search row is visible.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger {
					AreaName = AREA_NAME, 
					ControllerName = "AdTypeManagement", 
					ActionName = "ChangePagingStyle", 
					UseAjax = true, 
					BlockForm = true, 
					Method = HttpVerbs.Post, 
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
							new MVCViewArgument {
								// Because the link is cached, these ToString snapshots of
								// perspective, paging, index, order and search flags keep their
								// first-build values. orderParam reads Model.SearchCriteria.Value,
								// so SearchCriteria must hold a value when the link is built.
								Name = "perspective",
								Value = new StringValueWrapper(((Model.CurrentPerspective)).ToString())
							},
							new MVCViewArgument {
								Name = "initAction",
								Value = new StringValueWrapper(((Model.InitAction)).ToString())
							},
							new MVCViewArgument {
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue{Element = () => this._txtAllWords2SearchAdvanced}
							},
							new MVCViewArgument {
								Name = "pageNumber",
								Value = new StringValueWrapper(((Model.PageNumber)).ToString())
							},
							new MVCViewArgument {
								Name = "startIndex",
								Value = new StringValueWrapper(((Model.StartIndex)).ToString())
							},
							new MVCViewArgument {
								Name = "endIndex",
								Value = new StringValueWrapper(((Model.EndIndex)).ToString())
							},
							new MVCViewArgument {
								Name = "currentPagingStyle",
								Value = new StringValueWrapper(((Model.CurrentPagingStyle)).ToString())
							},
							new MVCViewArgument {
								Name = "displayAdvancedParams",
								Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
									AvoidCommas = true
								}, AvoidEncode = true
							},
							new MVCViewArgument {
								Name = "orderParam",
								Value = new StringValueWrapper(((Model.SearchCriteria.Value.OrderParam)).ToString())
							},
							new MVCViewArgument {
								Name = "searchExecuted",
								Value = new StringValueWrapper(((Model.SearchExecuted)).ToString())
							},
							new MVCViewArgument {
								Name = "name",
								Value = new MVCViewFormElementArgumentValue{Element = () => this._txtName}
							},
							new MVCViewArgument {
								Name = "format",
								Value = new MVCViewFormElementArgumentValue{Element = () => this._selFormat}
							},
							new MVCViewArgument {
								Name = "displayTextOnly",
								Value = new MVCViewFormElementArgumentValue{Element = () => this._rdbgDisplayTextOnly}
							}
						})
				});

				// Inside the null check, so the "AdTypeManagement.ChangePagingStyle" configuration
				// is applied once, after the trigger has been attached.
				this.GetServiceActionConfiguration(new List<string> { "AdTypeManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	}
}
