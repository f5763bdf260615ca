/*
 * Builds the per-row view elements for the cells of a search result grid: an Id span, a Title
 * span, an ActiveFrom span, an ActiveUntil span, a Status span and a Detail link. Each method
 * receives the parent column element, the row's SearchQueryResultSetModelValueNode and the row
 * index. It appends that index to a fixed element id, so every row gets distinct ids, and takes
 * the element text from the row's value. When the text is a StringFormatValueWrapper, its format
 * values are serialized into a data-sentencevalues attribute. The Id, Title and Status methods
 * also give an enabled model node an identifier named after its span, and the link method builds a
 * URL to the PageRedirectionDetail Index action.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region [ Using Directives ]
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Query;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Authorization;
    #endregion

    /// <summary>
    /// Controller <see cref="PageRedirectionManagementBulkActionController">PageRedirectionManagementBulkAction controller</see>.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <b>Remark:</b> This is an auto-generated code and should not be modified! 
    /// All changes will be overwriten next time this code is generated (regardless of using 
    /// generation partner class or not). 
    /// Please, modify framework.
    /// </para>
    /// </remarks>
    public abstract partial class PageRedirectionManagementBulkActionControllerGenerated : CommunityManagementControllerBase<PageRedirectionManagementBulkActionModel>
    {
        #region [ Methods ]
        #region [ Initialize Element Methods ] 
        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColumnMatchingResultIdElement(
            MVCViewElement idColumnColumn, SearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // The id ends with the row index, so row 3 yields "..._spnMatchingResultId_3".
            // ValueNode is a lambda, so item.Value.Id is read each time it is invoked rather than
            // at construction.
            MVCViewSpan result = new MVCViewSpan(null)
                                     {
                                         Controller = this,
                                         Id = String.Format(
            "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdColumn_spnMatchingResultId_{0}", rowIdxResultList),
                                         ValueNode = () => item.Value.Id,
                                         ParentElement = idColumnColumn
                                     };
            // The && short-circuits, so item.Value is never touched for an empty row. Text becomes
            // the Id node itself when it holds a value; otherwise it is null.
            result.Text = item.HasValue && item.Value.Id.HasValue ? item.Value.Id : null;
            // Only a format wrapper carries separate values to expose to the page, so any other
            // text type skips the attribute.
            if (result.Text != null && result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    // Each format value becomes an object with an empty Context, and a null or
                    // valueless entry becomes an empty string, so positions are kept. For example,
                    // values [5, null] give [{Context:"",Text:5},{Context:"",Text:""}].
                    sentenceValues.Add(new
                    {
                        Context = "",
                        Text = (val != null && val.HasValue) ? val.Value : String.Empty
                    });
                }
                // The helper's output is stored directly as the attribute value, so no further
                // encoding is applied here.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // This tests the Id node for null rather than HasValue, so an enabled Id node without
            // a value still receives an identifier. A disabled node keeps whatever NodeId it
            // already had.
            if (item.HasValue && item.Value.Id != null && item.Value.Id.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Id);
                // The identifier name is the same string as the span's Id for this row, which ties
                // the model node to the element rendered for it.
                nodeIdentifier.Name = String.Format(
                    "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdColumn_spnMatchingResultId_{0}", rowIdxResultList);
                item.Value.Id.NodeId = nodeIdentifier;
            }

            // The caller attaches the returned span; this method only sets ParentElement and does
            // not add itself to the column.
            return result;
        }
        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColumnMatchingResultTitleElement(
            MVCViewElement titleColumnColumn, SearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // Same construction as the Id span, keyed to the Title column, with ValueNode
            // deferring the read of item.Value.Title.
            MVCViewSpan result = new MVCViewSpan(null)
                                     {
                                         Controller = this,
                                         Id = String.Format(
            "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleColumn_spnMatchingResultTitle_{0}", rowIdxResultList),
                                         ValueNode = () => item.Value.Title,
                                         ParentElement = titleColumnColumn
                                     };
            // Null when the row or its Title has no value; otherwise the Title node is used as the
            // text.
            result.Text = item.HasValue && item.Value.Title.HasValue ? item.Value.Title : null;
            // Skipped unless the Title text is a format wrapper.
            if (result.Text != null && result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    // Empty Context, and empty string for missing values, keep the list aligned
                    // with stringFormat.Values.
                    sentenceValues.Add(new
                    {
                        Context = "",
                        Text = (val != null && val.HasValue) ? val.Value : String.Empty
                    });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled, non-null Title node is linked to the span.
            if (item.HasValue && item.Value.Title != null && item.Value.Title.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Title);
                // Mirrors the span Id for the same row index.
                nodeIdentifier.Name = String.Format(
                    "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleColumn_spnMatchingResultTitle_{0}", rowIdxResultList);
                item.Value.Title.NodeId = nodeIdentifier;
            }

            return result;
        }
        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveFromColumnMatchingResultActiveFromElement(
            MVCViewElement activeFromColumnColumn, SearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // Unlike the Id, Title and Status spans, no ValueNode is set here and no node
            // identifier is assigned later.
            MVCViewSpan result = new MVCViewSpan(null)
                                     {
                                         Controller = this,
                                         Id = String.Format(
            "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveFromColumn_spnMatchingResultActiveFrom_{0}", rowIdxResultList),
                                         ParentElement = activeFromColumnColumn
                                     };
            // No HasValue guard is applied, so this method needs a row whose value and ActiveFrom
            // node are present. The raw value goes through
            // DateHelper.ConvertToTimeZoneToStringValueWrapper, whose wrapper becomes the text.
            result.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.ActiveFrom.Value);
            // Applies only if the date helper returned a format wrapper.
            if (result.Text != null && result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    // Missing values become empty strings, as in the other cells.
                    sentenceValues.Add(new
                    {
                        Context = "",
                        Text = (val != null && val.HasValue) ? val.Value : String.Empty
                    });
                }
                // Stored under the same attribute name as in the other cells.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // No NodeId is assigned to the ActiveFrom node.
            return result;
        }
        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveUntilColumnMatchingResultActiveUntilElement(
            MVCViewElement activeUntilColumnColumn, SearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // Same construction as the ActiveFrom span, keyed to the ActiveUntil column, with no
            // ValueNode.
            MVCViewSpan result = new MVCViewSpan(null)
                                     {
                                         Controller = this,
                                         Id = String.Format(
            "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveUntilColumn_spnMatchingResultActiveUntil_{0}", rowIdxResultList),
                                         ParentElement = activeUntilColumnColumn
                                     };
            // Same precondition as ActiveFrom: item.Value and its ActiveUntil node must be
            // present, because .Value is read unguarded.
            result.Text = DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.ActiveUntil.Value);
            // Applies only if the date helper returned a format wrapper.
            if (result.Text != null && result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    // Missing values become empty strings so positions stay aligned.
                    sentenceValues.Add(new
                    {
                        Context = "",
                        Text = (val != null && val.HasValue) ? val.Value : String.Empty
                    });
                }
                // Stored under the same attribute name as in the other cells.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // No NodeId is assigned to the ActiveUntil node.
            return result;
        }
        /// <summary>
        /// Initializes <see cref="MVCViewSpan"/> element.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStatusColumnMatchingResultStatusElement(
            MVCViewElement statusColumnColumn, SearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // AddIfNew keeps the screen code group listed once even though this runs for every
            // row.
            base.IncludedScreenCodes.AddIfNew("Community.Tendering.RedirectionStatus");
            // The constructor key is built from the status value, so a status that prints as X
            // gives "Community.Tendering.RedirectionStatus.X". This reads item.Value.Status.Value
            // before the HasValue test below, so the row and its Status must be present.
            MVCViewSpan result = new MVCViewSpan("Community.Tendering.RedirectionStatus." + item.Value.Status.Value.ToString())
                                     {
                                         Controller = this,
                                         Id = String.Format(
            "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStatusColumn_spnMatchingResultStatus_{0}", rowIdxResultList),
                                         ValueNode = () => item.Value.Status,
                                         ParentElement = statusColumnColumn
                                     };
            // Text is null when the row or Status has no value; otherwise it is the Status node.
            result.Text = item.HasValue && item.Value.Status.HasValue ? item.Value.Status : null;
            // Skipped unless the Status text is a format wrapper.
            if (result.Text != null && result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    // Missing values become empty strings so positions stay aligned.
                    sentenceValues.Add(new
                    {
                        Context = "",
                        Text = (val != null && val.HasValue) ? val.Value : String.Empty
                    });
                }
                // Stored under the same attribute name as in the other cells.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled, non-null Status node is linked to the span.
            if (item.HasValue && item.Value.Status != null && item.Value.Status.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Status);
                // Mirrors the span Id for the same row index.
                nodeIdentifier.Name = String.Format(
                    "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStatusColumn_spnMatchingResultStatus_{0}", rowIdxResultList);
                item.Value.Status.NodeId = nodeIdentifier;
            }

            // The caller attaches the returned span.
            return result;
        }
        /// <summary>
        /// Initializes <see cref="MVCViewLink"/> element.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionDetailPageRedirectionDetailLinkElement(
            MVCViewElement pageRedirectionDetailColumn, SearchQueryResultSetModelValueNode item,
            int rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show
            // "Detail".
            StringValueWrapper title = new StringValueWrapper("Detail");
            // The constructor key has no row index and is the same for every row, while Id still
            // varies per row.
            MVCViewLink result = new MVCViewLink(@"Community.Tendering.PageRedirectionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageRedirectionDetail_lnkPageRedirectionDetailLink@")
                                     {
                                         Controller = this,
                                         Id = String.Format(
            "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageRedirectionDetail_lnkPageRedirectionDetailLink_{0}", rowIdxResultList),
                                         ParentElement = pageRedirectionDetailColumn,
                                         HelpText = title,
                                         Title = title,
                                         Text = title,
                                         OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                     };
            // Applies only if Text is a format wrapper.
            if (result.Text != null && result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = result.Text as StringFormatValueWrapper;
                foreach (var val in stringFormat.Values)
                {
                    // Missing values become empty strings so positions stay aligned.
                    sentenceValues.Add(new
                    {
                        Context = "",
                        Text = (val != null && val.HasValue) ? val.Value : String.Empty
                    });
                }
                // Stored under the same attribute name as in the other cells.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The arguments pass the row's Id plus the current page name and URL, under prevCtxLbl
            // and prevCtxUrl, to the target action.
            MVCViewArgumentCollection pageRedirectionDetailArguments = new MVCViewArgumentCollection(
                new MVCViewArgument
                {
                    Name = "id",
                    Value = item.Value.Id
                }, 
                new MVCViewArgument
                {
                    Name = "prevCtxLbl",
                    Value = base.Model.CurrentPageName
                }, 
                new MVCViewArgument
                {
                    Name = "prevCtxUrl",
                    Value = base.Model.CurrentUrl
                });
            // Href is built once, when the element is built, as a fixed string from the area, the
            // PageRedirectionDetail controller, the Index action and the arguments above.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "PageRedirectionDetail", "Index", pageRedirectionDetailArguments, false));
            // The link is handed to GetServiceActionConfiguration with the
            // "PageRedirectionDetail.Index" action key after Href is set, so that call sees the
            // finished link.
            GetServiceActionConfiguration(new string[] { "PageRedirectionDetail.Index" }, result);

            // The caller attaches the returned link.
            return result;
        }
        #endregion // Initialize Element Methods
        #endregion // Methods
    }
}
