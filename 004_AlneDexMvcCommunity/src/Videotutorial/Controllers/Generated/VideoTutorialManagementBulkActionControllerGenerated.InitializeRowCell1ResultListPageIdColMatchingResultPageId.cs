/*
 * Builds the per-row cell elements of the result grid on the video tutorial bulk action page.
 * There is a text span for each of four fields of a search result row (PageId, Message, State and
 * Language) and a "Detail" link per row. Each method takes the parent column element, the row's
 * value node and the row index, and appends the index to a fixed element path so that ids stay
 * unique across rows. The spans copy the field into their text, add sentence values for format
 * wrappers, and stamp a node identifier back onto enabled fields. The link points at the
 * VideoTutorialEdit Detail action for the row's id.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Receiver.Contracts;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Trace;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Globalization;
using AlneDex.Archive.Client;
using Newtonsoft.Json;
using AlneDex.Archive.Client.Models;
using System.Web;
using AlneDex.Mvc.Community.Videotutorial.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated :  CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {
        /// <summary>
        /// Returns the span for the PageId cell of one result row. For rowIdxResultList 3 the Id
        /// ends in "_spnMatchingResultPageId_3". Callers must pass a distinct index per row, or two
        /// spans would share an Id.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageIdColMatchingResultPageIdElement(MVCViewElement pageIdColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        #pragma warning disable
            // ValueNode is a delegate, so item.Value.PageId is read only when it is invoked.
            // Unlike the Text assignment below, it has no HasValue guard.
            MVCViewSpan MVCViewElementVar = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList),
                ValueNode = () => item.Value.PageId,
                ParentElement = pageIdColColumn,
            };
            // Text stays null when the row is empty or PageId has no value. Otherwise the field
            // node itself is passed, and the type test on the next line depends on what Text ends
            // up holding.
            MVCViewElementVar.Text = item.HasValue && item.Value.PageId.HasValue ? item.Value.PageId : null;
            // Only format wrappers get the extra attribute. Each wrapped value becomes an entry
            // with an empty data_text, and a missing value becomes an empty string. For values "a"
            // and none, the list holds "a" then "".
            if(MVCViewElementVar.Text is StringFormatValueWrapper)
            {
                List<object> MVCViewElementVarAttr = new List<object>();
                StringFormatValueWrapper MVCViewElementVarSFVW = MVCViewElementVar.Text as StringFormatValueWrapper;
                foreach(var MVCViewElementVarVar in MVCViewElementVarSFVW.Values)
                    MVCViewElementVarAttr.Add(new { data_text = string.Empty, data_sentencevalue = MVCViewElementVarVar.HasValue ? MVCViewElementVarVar.Value : string.Empty });
                // The list is serialized by JsonHelper into a form meant for an HTML attribute and
                // stored under data-sentencevalues.
                MVCViewElementVar.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(MVCViewElementVarAttr);
            }
            // This guard tests the node for null rather than HasValue. An enabled PageId node is
            // therefore stamped even when it holds no value, while a disabled one keeps its
            // previous NodeId.
            if(item.HasValue && item.Value.PageId != null && item.Value.PageId.IsEnabled)
            {
                MVCViewElementNodeIdentifier MVCViewElementVarName = new MVCViewElementNodeIdentifier(item.Value.PageId);
                // The name is built from the same format string and index as the span's Id, so the
                // model field and the span carry the same identifier.
                MVCViewElementVarName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList); 
                item.Value.PageId.NodeId = MVCViewElementVarName;
            }
        #pragma warning restore
            return MVCViewElementVar;
        }
        /// <summary>
        /// Returns the span for the Message cell, built exactly like the PageId span but bound to
        /// item.Value.Message. Its Id ends in "_spnMatchingResultMessage_" plus the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMessageColMatchingResultMessageElement(MVCViewElement messageColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        #pragma warning disable
            MVCViewSpan MVCViewElementVar = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMessageCol_spnMatchingResultMessage_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Message,
                ParentElement = messageColColumn,
            };
            // Null unless the row and its Message both have values.
            MVCViewElementVar.Text = item.HasValue && item.Value.Message.HasValue ? item.Value.Message : null;
            if(MVCViewElementVar.Text is StringFormatValueWrapper)
            {
                List<object> MVCViewElementVarAttr = new List<object>();
                StringFormatValueWrapper MVCViewElementVarSFVW = MVCViewElementVar.Text as StringFormatValueWrapper;
                foreach(var MVCViewElementVarVar in MVCViewElementVarSFVW.Values)
                    MVCViewElementVarAttr.Add(new { data_text = string.Empty, data_sentencevalue = MVCViewElementVarVar.HasValue ? MVCViewElementVarVar.Value : string.Empty });
                MVCViewElementVar.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(MVCViewElementVarAttr);
            }
            // Stamps the identifier on the Message node only when the node exists and is enabled.
            if(item.HasValue && item.Value.Message != null && item.Value.Message.IsEnabled)
            {
                MVCViewElementNodeIdentifier MVCViewElementVarName = new MVCViewElementNodeIdentifier(item.Value.Message);
                MVCViewElementVarName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMessageCol_spnMatchingResultMessage_{0}", rowIdxResultList); 
                item.Value.Message.NodeId = MVCViewElementVarName;
            }
        #pragma warning restore
            return MVCViewElementVar;
        }
        /// <summary>
        /// Returns the span for the State cell. Unlike the other spans, it passes a resource key to
        /// the constructor, built from the state value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Runs once for every row, but AddIfNew keeps the screen code
            // "CommonLibrary.Common.BaseState" in IncludedScreenCodes only once.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
        #pragma warning disable
            // The resource key is built from the state value only when the row and its state
            // have a value; otherwise no resource key is given.
            MVCViewSpan MVCViewElementVar = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn,
            };
            // For a row whose State has the value Active, the constructor key above would be
            // "CommonLibrary.Common.BaseState.Active", and Text receives the State node.
            MVCViewElementVar.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if(MVCViewElementVar.Text is StringFormatValueWrapper)
            {
                List<object> MVCViewElementVarAttr = new List<object>();
                StringFormatValueWrapper MVCViewElementVarSFVW = MVCViewElementVar.Text as StringFormatValueWrapper;
                foreach(var MVCViewElementVarVar in MVCViewElementVarSFVW.Values)
                    MVCViewElementVarAttr.Add(new { data_text = string.Empty, data_sentencevalue = MVCViewElementVarVar.HasValue ? MVCViewElementVarVar.Value : string.Empty });
                MVCViewElementVar.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(MVCViewElementVarAttr);
            }
            // Same stamping rule as the other fields: a non-null and enabled State node gets the
            // Id-matching name.
            if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                MVCViewElementNodeIdentifier MVCViewElementVarName = new MVCViewElementNodeIdentifier(item.Value.State);
                MVCViewElementVarName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList); 
                item.Value.State.NodeId = MVCViewElementVarName;
            }
        #pragma warning restore
            return MVCViewElementVar;
        }
        /// <summary>
        /// Returns the span for the Language cell, built like the PageId and Message spans, with no
        /// resource key.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguageColMatchingResultLanguageElement(MVCViewElement languageColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        #pragma warning disable
            MVCViewSpan MVCViewElementVar = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguageCol_spnMatchingResultLanguage_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Language,
                ParentElement = languageColColumn,
            };
            // Null unless the row and its Language both have values.
            MVCViewElementVar.Text = item.HasValue && item.Value.Language.HasValue ? item.Value.Language : null;
            if(MVCViewElementVar.Text is StringFormatValueWrapper)
            {
                List<object> MVCViewElementVarAttr = new List<object>();
                StringFormatValueWrapper MVCViewElementVarSFVW = MVCViewElementVar.Text as StringFormatValueWrapper;
                foreach(var MVCViewElementVarVar in MVCViewElementVarSFVW.Values)
                    MVCViewElementVarAttr.Add(new { data_text = string.Empty, data_sentencevalue = MVCViewElementVarVar.HasValue ? MVCViewElementVarVar.Value : string.Empty });
                MVCViewElementVar.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(MVCViewElementVarAttr);
            }
            // Stamps the identifier only on an enabled, non-null Language node.
            if(item.HasValue && item.Value.Language != null && item.Value.Language.IsEnabled)
            {
                MVCViewElementNodeIdentifier MVCViewElementVarName = new MVCViewElementNodeIdentifier(item.Value.Language);
                MVCViewElementVarName.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguageCol_spnMatchingResultLanguage_{0}", rowIdxResultList); 
                item.Value.Language.NodeId = MVCViewElementVarName;
            }
        #pragma warning restore
            return MVCViewElementVar;
        }
        /// <summary>
        /// Returns the per-row "Detail" link. Only its Id and Href vary by row. The constructor key
        /// ends in "@" and is the same for every row, and help text, title and text are all the
        /// literal "Detail".
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
        #pragma warning disable
            // OpenInNewWindow is a delegate that returns false for every row.
            MVCViewLink MVCViewElementVar = new MVCViewLink("Community.Videotutorial.VideoTutorialManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = new StringValueWrapper("Detail"),
                Title = new StringValueWrapper("Detail"),
                Text = new StringValueWrapper("Detail"),
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // Builds the URL for the VideoTutorialEdit controller's Detail action in AREA_NAME.
            // The row's Id goes in as "id", and the current page name and URL go in as prevCtxLbl
            // and prevCtxUrl. item.Value is read here without a HasValue check.
            MVCViewElementVar.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null,AREA_NAME,"VideoTutorialEdit", "Detail", new MVCViewArgumentCollection(new List<MVCViewArgument>
            {
                new MVCViewArgument() { Name = "id", Value = item.Value.Id },
                new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
            }), false));
            // The same sentence-value block as in the spans. It runs only if Text holds a
            // StringFormatValueWrapper at this point.
            if(MVCViewElementVar.Text is StringFormatValueWrapper)
            {
                List<object> MVCViewElementVarAttr = new List<object>();
                StringFormatValueWrapper MVCViewElementVarSFVW = MVCViewElementVar.Text as StringFormatValueWrapper;
                foreach(var MVCViewElementVarVar in MVCViewElementVarSFVW.Values)
                    MVCViewElementVarAttr.Add(new { data_text = string.Empty, data_sentencevalue = MVCViewElementVarVar.HasValue ? MVCViewElementVarVar.Value : string.Empty });
                MVCViewElementVar.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(MVCViewElementVarAttr);
            }
            // Passes the link to GetServiceActionConfiguration together with the action name
            // "VideoTutorialEdit.Detail". This happens after Href and the attributes are set, just
            // before the link is returned.
            GetServiceActionConfiguration(new[] { "VideoTutorialEdit.Detail" }, MVCViewElementVar);
        #pragma warning restore
            return MVCViewElementVar;
        }
    }
}
