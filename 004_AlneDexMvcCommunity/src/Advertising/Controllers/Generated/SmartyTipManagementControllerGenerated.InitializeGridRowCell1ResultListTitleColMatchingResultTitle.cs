/*
 * Builds the per-row cells of a result-list grid: three spans that show a result item's Title,
 * Languages and State, and two links to the SmartyTipEdit controller's Update and Display actions.
 * Each builder takes the parent column element, the row's value node and the row index, and
 * appends the index to the element Id so ids differ between rows. The span builders bind the span
 * to one field of the item and copy the field in as text when it has a value. When the field is
 * enabled, they stamp it with a node identifier named like the span Id, so the model field and the
 * view element share one per-row key. Whenever an element's text is a StringFormatValueWrapper,
 * its format values are written to a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Pipeline;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class SmartyTipManagementControllerGenerated : CommunityManagementControllerBase<SmartyTipManagementModel>
    {
        /// <summary>
        /// Builds the Title span for one row; for rowIdxResultList 3 the Id ends in
        /// "_spnMatchingResultTitle_3", and the same string later names the Title node.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultTitleElement(MVCViewElement titleColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The ValueNode lambda reads item.Value.Title each time it is invoked, not when the
            // span is built.
            var spnMatchingResultTitle = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultTitle_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.Title,
                    ParentElement = titleColColumn
                };

            // Because && short-circuits, Title is only read once item.HasValue is true; when
            // either check fails the span text is null.
            spnMatchingResultTitle.Text = (item.HasValue) && (item.Value.Title.HasValue) ? @item.Value.Title : null;
            // Only format-wrapped text is expanded; plain text leaves the span without a
            // data-sentencevalues attribute.
            if (spnMatchingResultTitle.Text is StringFormatValueWrapper)
            {
                List<object> spnMatchingResultTitleJSONObject = new List<object>();
                StringFormatValueWrapper spnMatchingResultTitleStringFormatText = spnMatchingResultTitle.Text as StringFormatValueWrapper;
                foreach (var iter in spnMatchingResultTitleStringFormatText.Values)
                {
                    // Each format value becomes an entry with an empty subscriptionKey; a missing
                    // value becomes "". For values "a" and missing this gives
                    // [{subscriptionKey:"",sentenceValue:"a"},{subscriptionKey:"",sentenceValue:""}].
                    spnMatchingResultTitleJSONObject.Add(new { subscriptionKey = "", sentenceValue = iter.HasValue ? iter.Value : "" });
                }

                // JsonHelper.SerializeToHtmlAttribute produces the JSON text stored in the
                // attribute.
                spnMatchingResultTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMatchingResultTitleJSONObject);
            }

            // The identifier is assigned only for an enabled Title. A null or disabled Title keeps
            // whatever NodeId it had.
            if ((item.HasValue) && (item.Value.Title != null) && (item.Value.Title.IsEnabled))
            {
                MVCViewElementNodeIdentifier spnMatchingResultTitleNodeId = new MVCViewElementNodeIdentifier(item.Value.Title);
                // The name repeats the span Id format with the same row index, which ties this
                // node to this row's span.
                spnMatchingResultTitleNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTitleCol_spnMatchingResultTitle_{0}", rowIdxResultList);
                item.Value.Title.NodeId = spnMatchingResultTitleNodeId;
            }


            return spnMatchingResultTitle;

        }

        /// <summary>
        /// Same steps as the Title span, applied to the Languages field and the Languages column,
        /// with ids built from the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguagesColMatchingResultLanguagesElement(MVCViewElement languagesColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var spnMatchingResultLanguages = new MVCViewSpan(null)
                {
                    Controller = this,
                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguagesCol_spnMatchingResultLanguages_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.Languages,
                    ParentElement = languagesColColumn
                };

            // Languages is only read when the item has a value; otherwise the span text is null.
            spnMatchingResultLanguages.Text = (item.HasValue) && (item.Value.Languages.HasValue) ? @item.Value.Languages : null;
            if (spnMatchingResultLanguages.Text is StringFormatValueWrapper)
            {
                List<object> spnMatchingResultLanguagesJSONObject = new List<object>();
                StringFormatValueWrapper spnMatchingResultLanguagesStringFormatText = spnMatchingResultLanguages.Text as StringFormatValueWrapper;
                foreach (var iter in spnMatchingResultLanguagesStringFormatText.Values)
                {
                    spnMatchingResultLanguagesJSONObject.Add(new { subscriptionKey = "", sentenceValue = iter.HasValue ? iter.Value : "" });
                }

                spnMatchingResultLanguages.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMatchingResultLanguagesJSONObject);
            }

            // As with Title, only an enabled Languages node receives the row-specific identifier.
            if ((item.HasValue) && (item.Value.Languages != null) && (item.Value.Languages.IsEnabled))
            {
                MVCViewElementNodeIdentifier spnMatchingResultLanguagesNodeId = new MVCViewElementNodeIdentifier(item.Value.Languages);
                spnMatchingResultLanguagesNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguagesCol_spnMatchingResultLanguages_{0}", rowIdxResultList);
                item.Value.Languages.NodeId = spnMatchingResultLanguagesNodeId;
            }


            return spnMatchingResultLanguages;

        }

        /// <summary>
        /// Same steps as the other spans, applied to State. The span key is built from the state's
        /// value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This builder runs once per row. AddIfNew keeps the screen code list to a single
            // "CommonLibrary.Common.BaseState" entry.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            // The key is the BaseState prefix joined to State.Value. It is built before the
            // HasValue checks below, so it is evaluated for every row.
            var spnMatchingResultState = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value)
                {
                    Controller = this,
                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.State,
                    ParentElement = stateColColumn
                };

            // The text is the State node itself when both item and State have values; otherwise it
            // is null.
            spnMatchingResultState.Text = (item.HasValue) && (item.Value.State.HasValue) ? @item.Value.State : null;
            if (spnMatchingResultState.Text is StringFormatValueWrapper)
            {
                List<object> spnMatchingResultStateJSONObject = new List<object>();
                StringFormatValueWrapper spnMatchingResultStateStringFormatText = spnMatchingResultState.Text as StringFormatValueWrapper;
                foreach (var iter in spnMatchingResultStateStringFormatText.Values)
                {
                    spnMatchingResultStateJSONObject.Add(new { subscriptionKey = "", sentenceValue = iter.HasValue ? iter.Value : "" });
                }

                spnMatchingResultState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnMatchingResultStateJSONObject);
            }

            // Unlike the constructor key, this step checks State for null and for IsEnabled before
            // it assigns the identifier.
            if ((item.HasValue) && (item.Value.State != null) && (item.Value.State.IsEnabled))
            {
                MVCViewElementNodeIdentifier spnMatchingResultStateNodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                spnMatchingResultStateNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = spnMatchingResultStateNodeId;
            }


            return spnMatchingResultState;

        }

        /// <summary>
        /// Builds the row's Edit link. Its URL targets SmartyTipEdit.Update with this item's id and
        /// the current page context.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper holding "Edit" is shared by HelpText, Title and Text, so all three show
            // the same label.
            StringValueWrapper lnkEditColLinkText = new StringValueWrapper("Edit");

            // The constructor key is a fixed per-screen string ending in "@". Unlike the Id, it
            // has no row index.
            var lnkEditColLink = new MVCViewLink("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
                {
                    Controller = this,
                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                    ParentElement = editColColumn,
                    HelpText = lnkEditColLinkText,
                    Title = lnkEditColLinkText,
                    Text = lnkEditColLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // The delegate is evaluated when its value is read. It returns false on
                        // every read, so the link opens in the same window.
                        return false;
                    })
                };

            // The same sentence-value serialization used by the spans, applied to the link text.
            if (lnkEditColLink.Text is StringFormatValueWrapper)
            {
                List<object> lnkEditColLinkJSONObject = new List<object>();
                StringFormatValueWrapper lnkEditColLinkStringFormatText = lnkEditColLink.Text as StringFormatValueWrapper;
                foreach (var iter in lnkEditColLinkStringFormatText.Values)
                {
                    lnkEditColLinkJSONObject.Add(new { subscriptionKey = "", sentenceValue = iter.HasValue ? iter.Value : "" });
                }

                lnkEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkEditColLinkJSONObject);
            }

            // The arguments carry the item id plus the current page name and URL, named prevCtxLbl
            // and prevCtxUrl.
            MVCViewArgumentCollection lnkEditColLinkVC = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "id", Value = item.Value.Id },
                          new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
                            new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
                        );
            // Combines AREA_NAME, the SmartyTipEdit controller, the Update action and the
            // arguments above into the link's URL string.
            string lnkEditColLinkUrl = MVCHelper.CreateUrl(null, AREA_NAME, "SmartyTipEdit", "Update", lnkEditColLinkVC, false);
            lnkEditColLink.Href = new StringValueWrapper(lnkEditColLinkUrl);
            // The key "SmartyTipEdit.Update" names the same controller and action as the URL. It
            // is passed with the link to GetServiceActionConfiguration.
            GetServiceActionConfiguration(new[] { "SmartyTipEdit.Update" }, lnkEditColLink);
            return lnkEditColLink;

        }

        /// <summary>
        /// Same as the Edit link, except it shows "Detail" and targets the SmartyTipEdit Display
        /// action.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, SmartyTipIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            StringValueWrapper lnkDetailColLinkText = new StringValueWrapper("Detail");

            var lnkDetailColLink = new MVCViewLink("Community.Advertising.SmartyTipManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
                {
                    Controller = this,
                    Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                    ParentElement = detailColColumn,
                    HelpText = lnkDetailColLinkText,
                    Title = lnkDetailColLinkText,
                    Text = lnkDetailColLinkText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(delegate()
                    {
                        // Always returns false, as for the Edit link.
                        return false;
                    })
                };

            if (lnkDetailColLink.Text is StringFormatValueWrapper)
            {
                List<object> lnkDetailColLinkJSONObject = new List<object>();
                StringFormatValueWrapper lnkDetailColLinkStringFormatText = lnkDetailColLink.Text as StringFormatValueWrapper;
                foreach (var iter in lnkDetailColLinkStringFormatText.Values)
                {
                    lnkDetailColLinkJSONObject.Add(new { subscriptionKey = "", sentenceValue = iter.HasValue ? iter.Value : "" });
                }

                lnkDetailColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkDetailColLinkJSONObject);
            }

            // Same id and page-context arguments as the Edit link, so both links receive identical
            // query values.
            MVCViewArgumentCollection lnkDetailColLinkVC = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "id", Value = item.Value.Id },
                          new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
                            new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
                        );
            // Only the action differs from the Edit URL: Display instead of Update.
            string lnkDetailColLinkUrl = MVCHelper.CreateUrl(null, AREA_NAME, "SmartyTipEdit", "Display", lnkDetailColLinkVC, false);
            lnkDetailColLink.Href = new StringValueWrapper(lnkDetailColLinkUrl);
            // The action key matches the Display URL built above.
            GetServiceActionConfiguration(new[] { "SmartyTipEdit.Display" }, lnkDetailColLink);
            return lnkDetailColLink;

        }

    }
}
