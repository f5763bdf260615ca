/*
 * Builds part of the bulk-action page's view tree on demand: one table row, its single cell, and
 * inside that cell a "Change paging style" link followed by the result grid. Each initializer
 * checks its own field for null first, so it creates its element only once and later calls return
 * without change. The row initializer calls the cell initializer before adding the cell. The cell
 * initializer in turn calls the link and grid initializers before adding their elements, so
 * children always exist before their parent's collection is filled.
 */
#region Using Directives

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.Services;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated controller auxialiary class for ProcedureReplyManagementBulkActionController
    /// </summary>
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        #region Initialize Methods
        #region MainTableRowMiddleCell1FormGridRow
        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null guard makes repeated calls harmless: once the row exists, the whole subtree
            // below it is left as it is.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The parent is whatever the form table field holds at this moment, so the form
                // table should be initialized before this row.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                };

                // The collection is created before the child cell is built, so the Add below has a
                // list to go into.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();

                // This call fills the cell field, which the next line adds; calling them in the
                // other order would add a null cell.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        #endregion

        #region MainTableRowMiddleCell1FormGridRowCell1
        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // If this cell was already created, for example by a direct earlier call, the link and
            // grid are not built or added a second time.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                };

                // Child order matters for output: the paging link is added first and the result
                // grid second.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // Like the link, the grid is built by its own initializer right before it is
                // added, so the field read on the next line is already set.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }
        #endregion

        #region MainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyle
        /// <summary>
        /// Initializes _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // Skips all setup, including the click trigger, when the link already exists, so the
            // trigger is never added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                var sentenceLinkChangePagingStyle = new StringValueWrapper("Change paging style");
                // IsVisible is a delegate that always yields false, so this link is hidden
                // whenever visibility is evaluated. OpenInNewWindow is likewise always false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = sentenceLinkChangePagingStyle,
                    Title = sentenceLinkChangePagingStyle,
                    Text = sentenceLinkChangePagingStyle,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // This branch runs only when Text is a format wrapper, and it turns that wrapper's
                // values into a list for the client.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var jsonSentenceParts = new List<object>();
                    var formatValuesList = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Each value adds exactly one entry, so the list keeps the count and order of
                    // the format values. For example, values "a" and an empty slot give two
                    // entries, one with text "a" and one with empty text.
                    foreach (var item in formatValuesList.Values)
                    {
                        if (item.HasValue)
                        {
                            jsonSentenceParts.Add(new { tag = string.Empty, text = item.Value });
                        }
                        else
                        {
                            // A value without content still adds an entry, so later values keep
                            // their positions in the list.
                            jsonSentenceParts.Add(new { tag = string.Empty, text = string.Empty });
                        }
                    }

                    // The list is serialized for use as an HTML attribute and stored under
                    // data-sentencevalues on the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceParts);
                }

                // A click posts to the ChangePagingStyle action of this controller in its area
                // using Ajax, and it blocks the form while the request runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureReplyManagementBulkAction",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });

                // This passes the link to GetServiceActionConfiguration together with the single
                // service action name that matches the action in the trigger.
                GetServiceActionConfiguration(new List<string>
                            {
                            "ProcedureReplyManagementBulkAction.ChangePagingStyle",
                            }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }
        #endregion
        #endregion
    }
}
