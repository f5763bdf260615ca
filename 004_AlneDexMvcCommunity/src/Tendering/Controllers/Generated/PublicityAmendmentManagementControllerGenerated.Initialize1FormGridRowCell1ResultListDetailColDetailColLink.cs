/*
 * Builds two link elements for the result grid of the publicity amendment management page. The
 * detail link method makes a new link on every call, one per grid row. Its id carries the row
 * index, and its href points to the PublicityAmendmentDisplay Index action with the item id and
 * the current page name and URL. The paging-style link method builds one link, keeps it in a
 * field, and gives it a click trigger that posts the current search and paging state to
 * ChangePagingStyle. Each method hands its link, with the action key it targets, to
 * GetServiceActionConfiguration.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.FormManagement.SearchQueries;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Messages.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Messages.Contracts.Characteristics;
	using Fenlalio.CommonLibrary.MvcLib.Messages.Contracts.Sessions;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.ClientEvents;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.ClientEvents.ContractDataEvents;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Services.Clients.CommonRuntime.Helpers;
	using Fenlalio.CommonLibrary.Web.Cookies;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Services;
	using System.Diagnostics.CodeAnalysis;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Tendering.Models;
	
	
	public abstract partial class PublicityAmendmentManagementControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<PublicityAmendmentManagementModel> {
		
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// One wrapper is shared by HelpText, Title and Text, so all three show the same label.
			StringValueWrapper labelWrapper = new StringValueWrapper("Detail");
			// The element name ends in "@" and is the same for every row, while the Id adds the
			// row index to keep ids unique; for example row 3 gives "..._lnkDetailColLink_3".
			MVCViewLink detailColDetailColLink = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@") {
					Controller = this,
					Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
					ParentElement = detailColColumn,
					HelpText = labelWrapper,
					Title = labelWrapper,
					Text = labelWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
							// The delegate always returns false, so the detail page opens in the
							// current window.
							return false;
						}),
				};
			// This branch runs only when Text is a StringFormatValueWrapper; a plain label skips
			// it and gets no data-sentencevalues attribute.
			if ((detailColDetailColLink.Text is StringFormatValueWrapper)) {
				var sentenceValues = new List<object>();
				var formatSentence = (detailColDetailColLink.Text as StringFormatValueWrapper);
				// This adds one entry per format value, in order, each with an empty Type. A value
				// that has no content becomes an empty string, so the list stays the same length
				// as Values.
				foreach (var value in formatSentence.Values) {
					sentenceValues.Add(new {
								Type = string.Empty,
								Value = ((value.HasValue) ? value.Value : string.Empty),
							});
				}
				// The list is serialized into an HTML attribute so the client side can read the
				// format values.
				detailColDetailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// prevCtxLbl and prevCtxUrl pass the current page's name and URL to the display page
			// along with the item id.
			var detailColDetailColLinkArguments = new MVCViewArgumentCollection(
					new MVCViewArgument() {
						Name = "id",
						Value = item.Value.Id,
					},
					new MVCViewArgument() {
						Name = "prevCtxLbl",
						Value = Model.CurrentPageName,
					},
					new MVCViewArgument() {
						Name = "prevCtxUrl",
						Value = Model.CurrentUrl,
					});
			// The href is built once here from the arguments above. A later change to
			// Model.CurrentUrl does not update an existing link.
			detailColDetailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "PublicityAmendmentDisplay", "Index", detailColDetailColLinkArguments, false));
			// The link is registered under "PublicityAmendmentDisplay.Index", the action its href
			// targets.
			GetServiceActionConfiguration(new string[] {
					"PublicityAmendmentDisplay.Index",
				}, detailColDetailColLink);
			return detailColDetailColLink;
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() {
			// The link is created only while the field is null. Later calls return without
			// changes, so the click trigger below is added only once.
			if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)) {
				StringValueWrapper labelWrapper = new StringValueWrapper("Change paging style");
				// The parent is read from the grid field as it stands when this runs; if that
				// field is still null, the link gets a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
						IsVisible = new DelegateValueWrapper<bool?>(() => {
								// The delegate always returns true, so the link is always shown.
								return true;
							}),
						ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
						HelpText = labelWrapper,
						Title = labelWrapper,
						Text = labelWrapper,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
								return false;
							}),
					};
				// This branch works the same way as in the detail link method.
				if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var formatSentence = (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
					foreach (var value in formatSentence.Values) {
						sentenceValues.Add(new {
									Type = string.Empty,
									Value = ((value.HasValue) ? value.Value : string.Empty),
								});
					}
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The trigger posts via Ajax and blocks the form while the request runs.
				// Model-based arguments such as pageNumber, startIndex and currentPagingStyle are
				// turned into strings now, so they keep the values the model had when the link was
				// built.
				MVCViewElementCallActionTrigger _trLinkChangePagingStyleClickMsg = new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME,
						ControllerName = "PublicityAmendmentManagement",
						ActionName = "ChangePagingStyle",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument() {
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString()),
							},
							new MVCViewArgument() {
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString()),
							},
							new MVCViewArgument() {
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue() {
									Element = new Func<MVCViewElement>(() => {
										// The lambda reads the field when the argument value is
										// evaluated, not when the link is built, so the search box
										// field may be assigned after this method runs.
										return this._txtAllWords2SearchAdvanced;
									}),
								},
							},
							new MVCViewArgument() {
								Name = "pageNumber",
								Value = new StringValueWrapper(Model.PageNumber.ToString()),
							},
							new MVCViewArgument() {
								Name = "startIndex",
								Value = new StringValueWrapper(Model.StartIndex.ToString()),
							},
							new MVCViewArgument() {
								Name = "endIndex",
								Value = new StringValueWrapper(Model.EndIndex.ToString()),
							},
							new MVCViewArgument() {
								Name = "currentPagingStyle",
								Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()),
							},
							new MVCViewArgument() {
								Name = "displayAdvancedParams",
								Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
										AvoidCommas = true,
									},
								AvoidEncode = true,
							},
							new MVCViewArgument() {
								Name = "orderParam",
								Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()),
							},
							new MVCViewArgument() {
								Name = "searchExecuted",
								Value = new StringValueWrapper(Model.SearchExecuted.ToString()),
							},
							new MVCViewArgument() {
								Name = "companyId",
								Value = new MVCViewFormElementArgumentValue() {
									Element = new Func<MVCViewElement>(() => {
										// Each form-element argument below (company id, its text,
										// the two dates and the state selector) resolves its field
										// lazily, as allWords2Search does.
										return this._hdnCompanyIdHidden;
									}),
								},
							},
							new MVCViewArgument() {
								Name = "companyIdText",
								Value = new MVCViewFormElementArgumentValue() {
									Element = new Func<MVCViewElement>(() => {
										return this._txtCompanyIdText;
									}),
								},
							},
							new MVCViewArgument() {
								Name = "activationDate",
								Value = new MVCViewFormElementArgumentValue() {
									Element = new Func<MVCViewElement>(() => {
										return this._dtmbActivationDate;
									}),
								},
							},
							new MVCViewArgument() {
								Name = "expirationDate",
								Value = new MVCViewFormElementArgumentValue() {
									Element = new Func<MVCViewElement>(() => {
										return this._dtmbExpirationDate;
									}),
								},
							},
							new MVCViewArgument() {
								Name = "state",
								Value = new MVCViewFormElementArgumentValue() {
									Element = new Func<MVCViewElement>(() => {
										return this._selState;
									}),
								},
							}),
					};
				// The trigger is added to OnClick only inside the null check, so a click sends one
				// request.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(_trLinkChangePagingStyleClickMsg);
				// The link is registered under "PublicityAmendmentManagement.ChangePagingStyle",
				// the action its trigger calls.
				GetServiceActionConfiguration(new string[] {
						"PublicityAmendmentManagement.ChangePagingStyle",
					}, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}
	}
}
