/*
 * Builds the "Change paging style" link in the result-list grid of the event subscription
 * management form, created only once and kept in a controller field. The link gets a fixed caption
 * and always shows. A click posts, by Ajax, the current paging state and search filters to the
 * ChangePagingStyle action. Model values are read as strings when the link is built, while the
 * search inputs are named by lambdas, so they are looked up only when the arguments are read.
 * Because the grid field is used as the parent, it should already be set when this method runs.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Events.Models;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
    {



        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Lazy initialization: a repeat call leaves the existing link, its click trigger and
            // its configuration as they are.
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper sv2 = new StringValueWrapper("Change paging style");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = sv2,
                    Title = sv2,
                    Text = sv2,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // Only a format-style text gets the sentence values attribute. A plain string
                // caption skips this block.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceStringValues = new List<object>();
                    StringFormatValueWrapper v = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> vw in v.Values)
                    {
                        // Each format value becomes an entry with an empty key, and a wrapper
                        // without a value gives an empty string. For example, two values, "a" and
                        // one unset, give [{key:"", value:"a"}, {key:"", value:""}].
                        sentenceStringValues.Add(new { key = string.Empty, value = vw.HasValue ? vw.Value : string.Empty });
                    }
                    // The list is serialized to JSON for the data-sentencevalues HTML attribute on
                    // the link.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceStringValues);                    
                }

				// The form is blocked while the post runs. Perspective, init action, page number,
				// start and end index, paging style, order parameter and search-executed flag are
				// copied from the model now, so later model changes don't reach this link. Text,
				// select and date inputs are named through lambdas. displayAdvancedParams is sent
				// as a literal jQuery visibility test of the advanced search row, with encoding
				// and comma handling turned off.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = "EventSubscriptionCommunityManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
								new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString()) },			
								new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(base.Model.InitAction.ToString()) },
								new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtAllWords2SearchAdvanced } },
								new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(base.Model.PageNumber.ToString()) },
								new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(base.Model.StartIndex.ToString()) },
								new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(base.Model.EndIndex.ToString()) },
								new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString()) },
								new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode=true },
								new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString()) },
								new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(base.Model.SearchExecuted.ToString()) },
								new MVCViewArgument(){ Name = "name", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtName } },
								new MVCViewArgument(){ Name = "eventName", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtEventName } },
								new MVCViewArgument(){ Name = "description", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._txtDescription } },
								new MVCViewArgument(){ Name = "jobType", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._selJobType } },
								new MVCViewArgument(){ Name = "beginDate", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._dtmbBeginDate } },
								new MVCViewArgument(){ Name = "endDate", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._dtmbEndDate } },
								new MVCViewArgument(){ Name = "state", Value = new MVCViewFormElementArgumentValue(){ Element = () => this._selState } },												
					}),
				});
                // Runs after the trigger is attached, passing the action key
                // "EventSubscriptionCommunityManagement.ChangePagingStyle" together with the
                // finished link.
                this.GetServiceActionConfiguration(new List<string> { "EventSubscriptionCommunityManagement.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

    }
}
