/*
 * Builds the per-row view elements for an ad zone result grid: four text spans (name, width,
 * height, activation state) and a link to a detail page. Each method takes the parent column
 * element, the row's value node and the row index, and appends the index to a fixed id so cells in
 * different rows get distinct ids. The span methods bind a lazily read ValueNode delegate and set
 * display text only when the row and the field have values. They attach a JSON data attribute when
 * the text is a format wrapper, and name enabled model fields after their span's id. The link
 * method builds a detail URL that carries the row's id and the current page's name and URL.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using AlneDex.Mvc.Community.Advertising.Models;


namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    ///  for creating bulk actions for <see cref="AdZoneListSearchQuery"/>, <see cref="AdZoneListSearchQueryResult"/>
    /// </summary>
    /// <sumary>
    ///     Main controller class, contains Do**Action methods for events on all client items and initializes all view elements
    /// </sumary>
    public abstract partial class AdZoneManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Models.AdZoneManagementBulkActionModel>
    {
        #region ViewElements initialization.
        /// <summary>
        ///         Initialization of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdZoneSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The row index makes the id unique per row, so row 3 gets an id ending in
            // "_spnMatchingResultName_3". ValueNode is a delegate, so item.Value.Name is read each
            // time it is invoked rather than once here.
            MVCViewSpan mVCViewElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = delegate () { return item.Value.Name; },
                ParentElement = nameColColumn,
            };

            // Text stays null when the row has no value or its Name has no value. Because &&
            // short-circuits, a row without a value never reaches the Name check.
            mVCViewElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // A format wrapper holds ordered values. Each becomes a pair with an empty ResName and
            // the value's text as ResValue, or an empty ResValue when that value is unset. For
            // example, two values where only the first is set to "10" yield ResValue entries "10"
            // and "".
            if (mVCViewElement.Text is StringFormatValueWrapper)
            {
                List<object> containingSentenceValues = new List<object>();
                var orderedValues = (mVCViewElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in orderedValues.Values)
                {
                    containingSentenceValues.Add(new { ResName = string.Empty, ResValue = value.HasValue ? value.Value : string.Empty });
                }

                // The list is serialized for use inside an HTML attribute, so the pairs travel
                // with the rendered span under data-sentencevalues.
                mVCViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containingSentenceValues);
            }
            {
// Only a present, non-null, enabled field receives a node identifier. Its name is built from the
// same format string and row index as the span's Id, so the model field and the span carry the
// same name for that row.
if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                    nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                    item.Value.Name.NodeId = nodeId;
                }
                // The span is returned whether or not a node identifier was assigned. A row with a
                // disabled field still gets a span, just without the link back from the field.
                return mVCViewElement;
            }
        }

        /// <summary>
        ///         Initialization of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWidthCol_spnMatchingResultWidth
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListWidthColMatchingResultWidthElement(MVCViewElement widthColColumn, AdZoneSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same construction as the name span, with Width as the bound field and a
            // width-specific id, so row 0 ends in "_spnMatchingResultWidth_0".
            MVCViewSpan mVCViewElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWidthCol_spnMatchingResultWidth_{0}", rowIdxResultList),
                ValueNode = delegate () { return item.Value.Width; },
                ParentElement = widthColColumn,
            };

            // Width is shown only when both the row and the Width field have values; otherwise
            // Text is null.
            mVCViewElement.Text = item.HasValue && item.Value.Width.HasValue ? item.Value.Width : null;
            if (mVCViewElement.Text is StringFormatValueWrapper)
            {
                List<object> containingSentenceValues = new List<object>();
                var orderedValues = (mVCViewElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in orderedValues.Values)
                {
                    containingSentenceValues.Add(new { ResName = string.Empty, ResValue = value.HasValue ? value.Value : string.Empty });
                }

                mVCViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containingSentenceValues);
            }
            {
// As with the name span, the Width field is named after this span's id only when it is non-null
// and enabled.
if (item.HasValue && item.Value.Width != null && item.Value.Width.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.Width);
                    nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdWidthCol_spnMatchingResultWidth_{0}", rowIdxResultList);
                    item.Value.Width.NodeId = nodeId;
                }
                return mVCViewElement;
            }
        }

        /// <summary>
        ///         Initialization of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdHeightCol_spnMatchingResultHeight
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListHeightColMatchingResultHeightElement(MVCViewElement heightColColumn, AdZoneSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Same construction again, bound to Height with a height-specific id.
            MVCViewSpan mVCViewElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdHeightCol_spnMatchingResultHeight_{0}", rowIdxResultList),
                ValueNode = delegate () { return item.Value.Height; },
                ParentElement = heightColColumn,
            };

            // Height text follows the same rule: it is null unless the row and the Height field
            // both have values.
            mVCViewElement.Text = item.HasValue && item.Value.Height.HasValue ? item.Value.Height : null;
            if (mVCViewElement.Text is StringFormatValueWrapper)
            {
                List<object> containingSentenceValues = new List<object>();
                var orderedValues = (mVCViewElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in orderedValues.Values)
                {
                    containingSentenceValues.Add(new { ResName = string.Empty, ResValue = value.HasValue ? value.Value : string.Empty });
                }

                mVCViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containingSentenceValues);
            }
            {
// The Height field gets its node identifier only when enabled, keyed by the height span id and the
// row index.
if (item.HasValue && item.Value.Height != null && item.Value.Height.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.Height);
                    nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdHeightCol_spnMatchingResultHeight_{0}", rowIdxResultList);
                    item.Value.Height.NodeId = nodeId;
                }
                return mVCViewElement;
            }
        }

        /// <summary>
        ///         Initialization of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AdZoneSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the BaseState screen code once (AddIfNew) so the state texts referenced
            // below are included for the screen. Repeated calls for later rows add nothing new.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The constructor argument is a key formed from the state's value, e.g. a value V
            // gives "CommonLibrary.Common.BaseState.V". This reads
            // item.Value.ActivationState.Value directly, so this method relies on the row and its
            // state being present before the guarded Text assignment below runs.
            MVCViewSpan mVCViewElement = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.ActivationState.Value.ToString())
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                ValueNode = delegate () { return item.Value.ActivationState; },
                ParentElement = activationStateColColumn,
            };

            // Text is still set only when both the row and the state have values; the key above is
            // built regardless of that check.
            mVCViewElement.Text = item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null;
            if (mVCViewElement.Text is StringFormatValueWrapper)
            {
                List<object> containingSentenceValues = new List<object>();
                var orderedValues = (mVCViewElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in orderedValues.Values)
                {
                    containingSentenceValues.Add(new { ResName = string.Empty, ResValue = value.HasValue ? value.Value : string.Empty });
                }

                mVCViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containingSentenceValues);
            }
            {
// Enabled activation state fields are named after this span's id and row index, matching the other
// columns.
if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
                    nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList);
                    item.Value.ActivationState.NodeId = nodeId;
                }
                return mVCViewElement;
            }
        }

        /// <summary>
        ///         Initialization of tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdZoneDetailCol_lnkAdZoneDetailColLink
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAdZoneDetailColAdZoneDetailColLinkElement(MVCViewElement adZoneDetailColColumn, AdZoneSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as the link's help text, title and visible text, so all
            // three show the same string.
            var link = new StringValueWrapper("Detail");
            // The constructor receives a fixed screen-specific key, while Id adds the row index
            // like the spans. OpenInNewWindow is a delegate that returns false, so the detail page
            // opens in the same window.
            MVCViewLink mVCViewElement = new MVCViewLink("Community.Advertising.AdZoneManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdZoneDetailCol_lnkAdZoneDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAdZoneDetailCol_lnkAdZoneDetailColLink_{0}", rowIdxResultList),
                ParentElement = adZoneDetailColColumn,
                HelpText = link,
                Title = link,
                Text = link,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };

            // Same data-sentencevalues step as the spans. It runs only if the shared wrapper is a
            // format wrapper.
            if (mVCViewElement.Text is StringFormatValueWrapper)
            {
                List<object> containingSentenceValues = new List<object>();
                var orderedValues = (mVCViewElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<String> value in orderedValues.Values)
                {
                    containingSentenceValues.Add(new { ResName = string.Empty, ResValue = value.HasValue ? value.Value : string.Empty });
                }

                mVCViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(containingSentenceValues);
            }
            {
                // The detail page receives the row's Id and the current page's name and URL as
                // prevCtxLbl and prevCtxUrl. This reads item.Value without a HasValue check, so a
                // row must carry a value before this is called.
                MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "id", Value = item.Value.Id }, new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl});
                // The URL is built with this controller's AREA_NAME, the AdZoneDetail and Detail
                // names and the three arguments above. The result is wrapped as the link's Href.
                mVCViewElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AdZoneDetail", "Detail", arguments, false, null));
                // Passes the link with the single key "AdZoneDetail.Detail" to
                // GetServiceActionConfiguration, after Href is set.
                GetServiceActionConfiguration(new string[]{"AdZoneDetail.Detail"}, mVCViewElement);
                return mVCViewElement;
            }
        }

        #endregion
    }
}
