/*
 * Builds the per-row view elements for five columns of a result grid. Id, title and status are
 * shown as spans, and active-from and active-until as disabled date-time boxes. Each method takes
 * the parent column element, the row's model node and the row index, and appends the index to a
 * fixed prefix so every row gets distinct element ids. When the bound model value is present and
 * enabled, each method also gives that value a node identifier named after the element, which ties
 * the model node to the rendered element. All methods are virtual, so a derived controller can
 * replace any single cell.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Http;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.NavigationManagement;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ServiceManagement;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementModel>
    {
        /// <summary>
        /// Builds the id cell for one row. The ValueNode lambda captures item and reads
        /// item.Value.Id only when it is invoked, whereas Text is evaluated once, here.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIdColumnMatchingResultIdElement(MVCViewElement idColumnColumn, AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Text stays null unless both the row and its Id have values, so an absent row or an
            // empty id renders no text. For example, rowIdxResultList 3 yields an Id ending in
            // "_spnMatchingResultId_3".
            MVCViewSpan element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdColumn_spnMatchingResultId_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Id,
                ParentElement = idColumnColumn,
                Text = item.HasValue && item.Value.Id.HasValue ? item.Value.Id : null,
            };
            // A null Text fails the type test, so this block runs only for format-wrapped text,
            // and the attribute is added only then.
            if ((element.Text is StringFormatValueWrapper))
            {
                var textArguments = new List<dynamic>();
                var formatText = element.Text as StringFormatValueWrapper;
                foreach (var textArg in formatText.Values)
                {
                    // Each format value becomes one entry with an empty ResourceFormat. A value
                    // without content is sent as an empty string rather than dropped, so the
                    // serialized array keeps one entry per format value, in the same order.
                    textArguments.Add(new
                    {
                        ResourceFormat = string.Empty,
                        Argument = textArg.HasValue ? textArg.Value : string.Empty,
                    });
                }

                // The argument list is serialized for an HTML attribute and stored under
                // data-sentencevalues on the span.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textArguments);
            }

            // The guards run in order: row present, then value not null, then enabled. This keeps
            // the NodeId assignment from touching a missing value. Here the NodeId name is the
            // same string as the element Id.
            if (item.HasValue && item.Value.Id != null && item.Value.Id.IsEnabled)
            {
                item.Value.Id.NodeId = new MVCViewElementNodeIdentifier(item.Value.Id)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIdColumn_spnMatchingResultId_{0}", rowIdxResultList),
                };
            }

            return element;
        }

        /// <summary>
        /// Builds the title cell for one row the same way as the id cell, but bound to
        /// item.Value.Title.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColumnMatchingResultTitleElement(MVCViewElement titleColumnColumn, AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            MVCViewSpan element = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleColumn_spnMatchingResultTitle_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Title,
                ParentElement = titleColumnColumn,
                Text = item.HasValue && item.Value.Title.HasValue ? item.Value.Title : null,
            };
            if ((element.Text is StringFormatValueWrapper))
            {
                var textArguments = new List<dynamic>();
                var formatText = element.Text as StringFormatValueWrapper;
                foreach (var textArg in formatText.Values)
                {
                    textArguments.Add(new
                    {
                        ResourceFormat = string.Empty,
                        Argument = textArg.HasValue ? textArg.Value : string.Empty,
                    });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textArguments);
            }

            if (item.HasValue && item.Value.Title != null && item.Value.Title.IsEnabled)
            {
                item.Value.Title.NodeId = new MVCViewElementNodeIdentifier(item.Value.Title)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleColumn_spnMatchingResultTitle_{0}", rowIdxResultList),
                };
            }

            return element;
        }

        /// <summary>
        /// Builds the active-from cell as a date-time box with IsEnabled false, so the date is
        /// shown but not editable. Its Id and Name are the same indexed string.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveFromColumnMatchingResultActiveFromElement(MVCViewElement activeFromColumnColumn, AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One empty StringValueWrapper instance is shared as both HelpText and Title.
            var noticeValueForErrorMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
            MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveFromColumn_dtmbMatchingResultActiveFrom@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveFromColumn_dtmbMatchingResultActiveFrom_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveFromColumn_dtmbMatchingResultActiveFrom_{0}", rowIdxResultList),
                ValueNode = () => item.Value.ActiveFrom,
                IsEnabled = false,
                ParentElement = activeFromColumnColumn,
                HelpText = noticeValueForErrorMessage,
                Title = noticeValueForErrorMessage,
                Value = item.Value.ActiveFrom,
            };
            // ValidateWorkingHours needs the element itself, so it can only run after the object
            // initializer has finished. The key "item_ActiveFrom" is passed with it, and the
            // boolean result is wrapped before it is stored on the box.
            element.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element, @"item_ActiveFrom"));
            // Unlike the spans, this NodeId name inserts "_txt" before the index. For row 2 the
            // name ends "_dtmbMatchingResultActiveFrom_txt_2", while the element Id ends
            // "_dtmbMatchingResultActiveFrom_2".
            if (item.HasValue && item.Value.ActiveFrom != null && item.Value.ActiveFrom.IsEnabled)
            {
                item.Value.ActiveFrom.NodeId = new MVCViewElementNodeIdentifier(item.Value.ActiveFrom)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveFromColumn_dtmbMatchingResultActiveFrom_txt_{0}", rowIdxResultList),
                };
            }

            return element;
        }

        /// <summary>
        /// Mirrors the active-from builder for item.Value.ActiveUntil. It passes the key
        /// "item_ActiveUntil" to ValidateWorkingHours and uses the same "_txt" suffix in the NodeId
        /// name.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActiveUntilColumnMatchingResultActiveUntilElement(MVCViewElement activeUntilColumnColumn, AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var noticeValueForErrorMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
            MVCViewDateTimeBox element = new MVCViewDateTimeBox("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveUntilColumn_dtmbMatchingResultActiveUntil@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveUntilColumn_dtmbMatchingResultActiveUntil_{0}", rowIdxResultList),
                Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveUntilColumn_dtmbMatchingResultActiveUntil_{0}", rowIdxResultList),
                ValueNode = () => item.Value.ActiveUntil,
                IsEnabled = false,
                ParentElement = activeUntilColumnColumn,
                HelpText = noticeValueForErrorMessage,
                Title = noticeValueForErrorMessage,
                Value = item.Value.ActiveUntil,
            };
            element.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element, @"item_ActiveUntil"));
            if (item.HasValue && item.Value.ActiveUntil != null && item.Value.ActiveUntil.IsEnabled)
            {
                item.Value.ActiveUntil.NodeId = new MVCViewElementNodeIdentifier(item.Value.ActiveUntil)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActiveUntilColumn_dtmbMatchingResultActiveUntil_txt_{0}", rowIdxResultList),
                };
            }

            return element;
        }

        /// <summary>
        /// Builds the status cell. Its constructor key names an entry under the RedirectionStatus
        /// screen code, chosen by the row's status value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStatusColumnMatchingResultStatusElement(MVCViewElement statusColumnColumn, AlneDex.Mvc.Community.Tendering.Models.SearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The status screen code is added to IncludedScreenCodes before the span that
            // references a key under it is created.
            IncludedScreenCodes.AddIfNew(@"Community.Tendering.RedirectionStatus");
            // The key is the screen code plus "." plus the status value's ToString(). It is built
            // at construction, unlike ValueNode, which reads the status lazily.
            MVCViewSpan element = new MVCViewSpan(string.Format(@"Community.Tendering.RedirectionStatus.{0}", item.Value.Status.Value.ToString()))
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStatusColumn_spnMatchingResultStatus_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Status,
                ParentElement = statusColumnColumn,
                Text = item.HasValue && item.Value.Status.HasValue ? item.Value.Status : null,
            };
            // Same format-argument handling as the other spans: only format-wrapped status text
            // gets a data-sentencevalues attribute.
            if ((element.Text is StringFormatValueWrapper))
            {
                var textArguments = new List<dynamic>();
                var formatText = element.Text as StringFormatValueWrapper;
                foreach (var textArg in formatText.Values)
                {
                    textArguments.Add(new
                    {
                        ResourceFormat = string.Empty,
                        Argument = textArg.HasValue ? textArg.Value : string.Empty,
                    });
                }

                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textArguments);
            }

            // The NodeId name for the status value matches the span's indexed Id.
            if (item.HasValue && item.Value.Status != null && item.Value.Status.IsEnabled)
            {
                item.Value.Status.NodeId = new MVCViewElementNodeIdentifier(item.Value.Status)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStatusColumn_spnMatchingResultStatus_{0}", rowIdxResultList),
                };
            }

            return element;
        }
    }
}
