/*
 * Builds the per-row view elements of the result-list grid: two spans that show a search result's
 * page id and page title, and two links that point to the HelpManagerEdit Update and View actions
 * for that row. Each method takes the parent column element, the row's value node and the
 * zero-based row index, and returns the element for the caller to attach under that column. The
 * row index is appended to every element Id, so each row gets distinct ids. The span methods also
 * give the matching model value a node identifier named after the span's Id. The link methods
 * build a URL from the row's Id and the model's current page name and URL.
 */
namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using AlneDex.Mvc.Community.Help.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Utility;
    
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel>
    {
        /// <summary>
        /// Builds the page-id span for one grid row; for rowIdxResultList 3 the Id ends in
        /// "_spnMatchingResultPageId_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageIdColMatchingResultPageIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pageIdColColumn, AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // ValueNode is a delegate, so item.Value.PageId is read each time the element calls
            // it, not when the span is built.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList),
                ValueNode = () => item.Value.PageId,
                ParentElement = pageIdColColumn,
            };
            // Text is the PageId wrapper only when the row has a value and PageId has a value; in
            // every other case it is null, and the type check below then fails, so no
            // data-sentencevalues attribute is written.
            element.Text = ((item.HasValue && item.Value.PageId.HasValue) ? item.Value.PageId : ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(null)));
            // set value wrapper texts as json for using while sentence resolving
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Collects one entry per value of the format wrapper, in the wrapper's own order.
                List<object> Sentencevalues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpText = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpValue in tmpText.Values)
                {
                    // Each entry always has an empty DefaultValue, and a value without HasValue
                    // becomes an empty string, so two values "a" and unset give
                    // [{DefaultValue:"",Value:"a"},{DefaultValue:"",Value:""}].
                    Sentencevalues.Add(new
                    {
                        DefaultValue = string.Empty,
                        Value = tmpValue.HasValue ? tmpValue.Value : string.Empty,
                    });
                }
                // Indexer assignment replaces any earlier data-sentencevalues attribute instead of
                // adding a second one.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Sentencevalues);
            }
            // The node identifier is attached only when the row has a value and PageId exists and
            // is enabled; a disabled PageId keeps whatever NodeId it already had.
            if (item.HasValue && (item.Value.PageId != null) && item.Value.PageId.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PageId);
                // The name is built with the same format and row index as the span Id, so the
                // model value and the rendered span share one name; change both strings together.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList);
                // This writes into the row's model value, so calling the method again for the same
                // item overwrites the earlier identifier.
                item.Value.PageId.NodeId = nodeId;
            }
            return element;
        }
        /// <summary>
        /// Builds the page-title span for one grid row, following the same steps as the page-id
        /// span but reading PageTitle and using the tdPageTitleCol/spnMatchingResultPageTitle id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageTitleColMatchingResultPageTitleElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement pageTitleColColumn, AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageTitleCol_spnMatchingResultPageTitle_{0}", rowIdxResultList),
                ValueNode = () => item.Value.PageTitle,
                ParentElement = pageTitleColColumn,
            };
            // Null Text when the row or its PageTitle has no value, which also skips the
            // data-sentencevalues step.
            element.Text = ((item.HasValue && item.Value.PageTitle.HasValue) ? item.Value.PageTitle : ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(null)));
            // set value wrapper texts as json for using while sentence resolving
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> Sentencevalues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpText = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpValue in tmpText.Values)
                {
                    Sentencevalues.Add(new
                    {
                        DefaultValue = string.Empty,
                        Value = tmpValue.HasValue ? tmpValue.Value : string.Empty,
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Sentencevalues);
            }
            // Same guard as for PageId: row value present, PageTitle not null and enabled.
            if (item.HasValue && (item.Value.PageTitle != null) && item.Value.PageTitle.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.PageTitle);
                // Kept identical to the span Id format above so both resolve to the same name for
                // a given row.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageTitleCol_spnMatchingResultPageTitle_{0}", rowIdxResultList);
                item.Value.PageTitle.NodeId = nodeId;
            }
            return element;
        }
        /// <summary>
        /// Builds the Edit link for one grid row, pointing at the HelpManagerEdit Update action for
        /// the row's Id.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement editColColumn, AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as HelpText, Title and Text, so all three show the same
            // "Edit" string.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper LABEL_HMA_V1_00058 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // The constructor string is the element's full key with a trailing "@"; the Details
            // link below uses the same pattern with its own key.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@"))
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = LABEL_HMA_V1_00058,
                Title = LABEL_HMA_V1_00058,
                Text = LABEL_HMA_V1_00058,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            // set value wrapper texts as json for using while sentence resolving
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // The three-step JSON attribute block is the same as in the span methods and runs
                // only when Text is a StringFormatValueWrapper.
                List<object> Sentencevalues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpText = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpValue in tmpText.Values)
                {
                    Sentencevalues.Add(new
                    {
                        DefaultValue = string.Empty,
                        Value = tmpValue.HasValue ? tmpValue.Value : string.Empty,
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Sentencevalues);
            }
            // The arguments are fixed in this order: row id, then the current page name as
            // prevCtxLbl and the current URL as prevCtxUrl.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new []
            {
                new MVCViewArgument()
                {
                    // item.Value is read here without a HasValue check, unlike the span methods.
                    Name = "id",
                    Value = item.Value.Id,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl,
                }
            });
            // The URL is computed once, when the element is built, and wrapped as a fixed string;
            // later changes to Model.CurrentUrl or the row Id do not change it.
            element.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "HelpManagerEdit", "Update", args, false));
            // The key passed here is the controller and action of the URL above joined with a dot;
            // if the target action changes, this string must change with it.
            this.GetServiceActionConfiguration(new string[] {
                "HelpManagerEdit.Update"}, element);
            return element;
        }
        /// <summary>
        /// Builds the Details link for one grid row; it has the same steps as the Edit link, but
        /// its label is "Detail" and it targets the View action.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailsColColumn, AlneDex.Mvc.Community.Help.Models.HelpManagerSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Shared label for HelpText, Title and Text of the Details link.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper LABEL_HMA_V1_00059 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink@"))
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink_{0}", rowIdxResultList),
                ParentElement = detailsColColumn,
                HelpText = LABEL_HMA_V1_00059,
                Title = LABEL_HMA_V1_00059,
                Text = LABEL_HMA_V1_00059,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
            };
            // set value wrapper texts as json for using while sentence resolving
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                List<object> Sentencevalues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpText = (element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpValue in tmpText.Values)
                {
                    Sentencevalues.Add(new
                    {
                        DefaultValue = string.Empty,
                        Value = tmpValue.HasValue ? tmpValue.Value : string.Empty,
                    });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(Sentencevalues);
            }
            // Same three arguments as the Edit link, so both targets receive the row id and the
            // current page context.
            MVCViewArgumentCollection args = new MVCViewArgumentCollection(new []
            {
                new MVCViewArgument()
                {
                    Name = "id",
                    Value = item.Value.Id,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxLbl",
                    Value = Model.CurrentPageName,
                },
                new MVCViewArgument()
                {
                    Name = "prevCtxUrl",
                    Value = Model.CurrentUrl,
                }
            });
            // Only the action name differs from the Edit link's URL: "View" instead of "Update".
            element.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "HelpManagerEdit", "View", args, false));
            // Passes the "HelpManagerEdit.View" key, matching the URL's controller and action.
            this.GetServiceActionConfiguration(new string[] {
                "HelpManagerEdit.View"}, element);
            return element;
        }
    }
}
