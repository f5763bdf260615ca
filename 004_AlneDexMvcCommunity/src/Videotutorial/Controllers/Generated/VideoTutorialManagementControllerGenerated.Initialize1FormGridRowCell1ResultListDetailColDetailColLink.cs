/*
 * Builds two link elements for the result grid of the video tutorial management page. The first
 * method runs once per result row and returns a new "Detail" link that points at the Detail action
 * of VideoTutorialEdit, passing the row's Id and the current page name and URL. The second creates
 * the shared "Change paging style" link only while its field is still null. It wires the link's
 * click to an AJAX POST to ChangePagingStyle that carries the current search, paging and filter
 * state. Both methods add sentence-value metadata only when the link text is a format wrapper, and
 * both apply service action configuration to the link as their last step.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.Web;
using AlneDex.Mvc.Community.Videotutorial.Models;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated 
{
    public abstract partial class VideoTutorialManagementControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementModel> 
    {
        /// <summary>
        /// Nothing is cached here, so each call yields a distinct link element. The id ends with
        /// rowIdxResultList, so row 3 gives "..._lnkDetailColLink_3". Ids stay unique only while
        /// each row passes a different index.
        /// </summary>
        public virtual  MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(
             MVCViewElement detailColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
        {
            var lnkDetailColLink = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = new StringValueWrapper("Detail"),
                Title = new StringValueWrapper("Detail"),
                Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
            };
            // The metadata is built only when Text is a StringFormatValueWrapper. Each of its
            // values becomes an entry with an empty DatabaseValue and a DisplayFormat, which is
            // the value or an empty string when it has none. The list is serialized into the
            // data-sentencevalues attribute.
            if (lnkDetailColLink.Text is StringFormatValueWrapper)
            {
                var metaValues = new List<object>();
                var sentenceValues1 = lnkDetailColLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> values1 in sentenceValues1.Values)
                {
                    metaValues.Add(new { DatabaseValue = string.Empty, DisplayFormat = values1.HasValue ? values1.Value : string.Empty });
                }
                lnkDetailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(metaValues);
            }
            {
                // The id argument comes from the row's value node. prevCtxLbl and prevCtxUrl copy
                // the page name and URL from the model as they are when this link is built.
                var args1 = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument
                    {
                        Name = "id",
                        Value = item.Value.Id, // item.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName,
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl,
                    }
                });
                // The URL is computed here into a plain string, so later changes to the model or
                // the row do not alter this link's Href.
                lnkDetailColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "VideoTutorialEdit", "Detail", args1, false,null));
                // Configuration keyed on "VideoTutorialEdit.Detail" is applied to the finished
                // link right before it is returned.
                this.GetServiceActionConfiguration(new[] { "VideoTutorialEdit.Detail" }, lnkDetailColLink);
                return lnkDetailColLink;
            }
        }

        /// <summary>
        /// Because of the null check, repeated calls keep the first link, and its string arguments
        /// hold the model values from that first call. ParentElement is read from the grid field at
        /// creation, so if the grid field is still null then, the link gets a null parent.
        /// </summary>
        public virtual  void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement() 
        {
            if (null == this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => { return true; }),
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = new StringValueWrapper("Change paging style"),
                    Title = new StringValueWrapper("Change paging style"),
                    Text = new StringValueWrapper("Change paging style"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; }),
                };
                // This is the same metadata step as in the Detail link, applied to the cached
                // field instead of a local.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var metaValues = new List<object>();
                    var sentenceValues1 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> values1 in sentenceValues1.Values)
                    {
                        metaValues.Add(new { DatabaseValue = string.Empty, DisplayFormat = values1.HasValue ? values1.Value : string.Empty });
                    }
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(metaValues);
                }
                // OnClick is taken as the link's existing trigger collection, and the new trigger
                // is appended to it rather than replacing what is there.
                var trigger1 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
                {
                    // The trigger sends an AJAX POST and blocks the form while it runs. Arguments
                    // built with StringValueWrapper hold model values turned into strings now. The
                    // form-element arguments use lambdas, so each field is looked up only when the
                    // argument is evaluated. displayAdvancedParams is a literal jQuery expression
                    // that tests whether #trAdvancedSearchParams is visible, and it is marked to
                    // avoid encoding and commas. Reading OrderParam goes through
                    // SearchCriteria.Value at build time.
                    var kvp = new MVCViewElementCallActionTrigger
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "VideoTutorialManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                            new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtAllWords2SearchAdvanced; }} },
                            new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                            new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                            new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                            new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                            new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true},
                            new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
                            new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                            new MVCViewArgument { Name = "pageId", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtPageId; }} },
                            new MVCViewArgument { Name = "message", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtMessage; }} },
                            new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue { Element = () => { return _selState; }} },
                            new MVCViewArgument { Name = "language", Value = new MVCViewFormElementArgumentValue { Element = () => { return _txtLanguage; }} },
                        }           )
                    };
                    // The trigger is added once, because this code runs only inside the branch
                    // that creates the link.
                    trigger1.Add(kvp);
                    // The ChangePagingStyle service configuration is likewise applied only when
                    // the link is first created, after its click trigger is in place.
                    this.GetServiceActionConfiguration(new[] { "VideoTutorialManagement.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                }
            }
        }
    }
}
