/*
 * Builds the "Change paging style" link in the result grid of the Contract Notice Management
 * screen, and builds it only once per controller instance, because the whole setup is skipped
 * while its backing field is non-null. The method fills in the link's identity, texts, visibility,
 * parent grid and click behaviour. The click trigger posts, through ajax, to this controller's
 * ChangePagingStyle action. Paging and search state is copied from the model as strings at build
 * time. The search filters are read from the search form elements when the trigger resolves its
 * arguments. The parent grid field and the search form element fields are shared with the rest of
 * the partial controller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Describes the MVC Controller for the structure Contract Notice Management
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {

        /// <summary>
        /// Virtual, so a derived controller can replace or extend how the link is built. Callers
        /// can call it repeatedly, because every call after the first returns without changing
        /// anything.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
			// The null check is the lazy-initialisation guard. Setting the field to null makes the
			// next call build a new link, with model values captured afresh.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance feeds the help text, the title and the visible text, so all
				// three show the same label.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lnkLinkChangePagingStyleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
				// The constructor receives the full dotted element path. The Id set below is the
				// same path without the "BusinessLine.Tendering.ContractNoticeManagement." prefix.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
				// The link keeps a reference to this controller.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Controller = this;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
				// Visibility is a delegate, evaluated whenever it is read rather than here, and it
				// always yields true. Change the lambda body to make the link conditional.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
				{
					return true;
				});
				// The parent is whatever the grid field holds at this moment. If the grid has not
				// been initialised yet, the link records a null parent and keeps it, because the
				// guard stops this assignment from running again.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.HelpText = lnkLinkChangePagingStyleText;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Title = lnkLinkChangePagingStyleText;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text = lnkLinkChangePagingStyleText;
				// Evaluated when read and always false, so the link opens in the current window.
				// Its type is a non-nullable bool, unlike the nullable IsVisible.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                {
                    return false; 
                });
				// This runs only when the text wrapper is a format wrapper. In that case its
				// format values are also exposed to the page as a JSON data attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// Each entry pairs an empty method name with one format value, in the
					// wrapper's order.
					var sentenceList = new System.Collections.Generic.List<object>();
					var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var item in wrapper.Values)
					{
						// A value without HasValue becomes an empty string. For example, values
						// "A" and none serialise as [{methodName:"", value:"A"}, {methodName:"",
						// value:""}].
						sentenceList.Add(new { methodName = string.Empty, value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is written to the link's attributes through a helper named for
					// HTML-attribute serialisation, and it overwrites any earlier
					// data-sentencevalues entry.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
				}
				// Block for event OnClick
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "ContractNoticeManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
				    {
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString()) },
				  
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.PageNumber.ToString()) },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.StartIndex.ToString()) },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.EndIndex.ToString()) },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true }, AvoidEncode = true },

				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.SearchExecuted.ToString()) },
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "requestReference", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtRequestReference } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "requestName", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtRequestName } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "requestDescription", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtRequestDescription } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "mainCategory", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _hdnMainCategoryHidden } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "mainCategoryText", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtMainCategoryText } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "region", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtRegion } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "requestStatus", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtRequestStatus } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "market", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _txtMarket } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateFrom } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateTo } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "repliesDeadlineFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbRepliesDeadlineFrom } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "repliesDeadlineTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbRepliesDeadlineTo } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishDateDrFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateDrFrom } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishDateDrTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateDrTo } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishDateJoueFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateJoueFrom } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "publishDateJoueTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbPublishDateJoueTo } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "estimatedOpeningDateFrom", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbEstimatedOpeningDateFrom } },
				        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "estimatedOpeningDateTo", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue() { Element = () => _dtmbEstimatedOpeningDateTo } }
				    })
				});
				// The click trigger above this line posts, through ajax and with the form blocked,
				// to ChangePagingStyle in this controller's area. Perspective, init action, page
				// number, start and end index, current paging style, order parameter and the
				// search-executed flag are copied from the model with ToString when the link is
				// built. They are not re-read later, so they stay fixed for the lifetime of the
				// link. The filter arguments wrap lambdas that return the form element fields, so
				// those elements are looked up when the lambdas run. displayAdvancedParams is
				// passed as a literal jQuery visibility check on trAdvancedSearchParams, marked
				// AvoidEncode and AvoidCommas. Last, the link is passed with the
				// ContractNoticeManagement.ChangePagingStyle key to the service action
				// configuration, after all of its other settings are in place.
				this.GetServiceActionConfiguration(new string[] { "ContractNoticeManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
		}


    }
}
