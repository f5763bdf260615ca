/*
 * Builds, on first request, the "History" section of the review form: a field set that holds a
 * one-cell table, and in that cell a grid of log entries bound to Model.Logs. Each Initialize
 * method creates its element only while its backing field is still null, links it to its parent
 * field, calls the next method down, and adds the child that method produced. One call to
 * InitializeLogsFieldSetElement therefore builds the whole chain once. The grid receives five
 * header columns and a row creator that builds five matching cells for each log item, filling them
 * through per-column element methods such as InitializeLogDateElement.
 */
using System.Xml.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels.MetaObjects;
using Fenlalio.CommonLibrary.DocumentsManager.Documents;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using StarterSTSLib.Models;
using Fenlalio.CommonLibrary.Common.Logging;
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Directory;
using AlneDex.Mvc.Community.Directory.Controllers;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Models;


namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
    {
    
    
    
    
    
    
        #region public Methods

        /// <summary>
        /// ParentElement is read from _frmMainFormTblMainTableTrLogsRowTdCell1 when the field set
        /// is constructed. If that cell field has not been assigned yet, the field set keeps a null
        /// parent.
        /// </summary>
        public virtual void InitializeLogsFieldSetElement()
        {
            // The null guard makes repeated calls reuse the existing field set. Its children are
            // neither rebuilt nor re-added.
            if (_fdsLogsFieldSet == null)
            {
                // A single wrapper is shared by the help text, title and legend, so all three show
                // "History".
                var legendText = new StringValueWrapper("History");
                _fdsLogsFieldSet = new MVCViewFieldSet("Community.Directory.CompanyFeedbackReview.fdsLogsFieldSet")
                {
                    Controller = this,
                    Id = "fdsLogsFieldSet",
                    ParentElement = _frmMainFormTblMainTableTrLogsRowTdCell1,
                    HelpText = legendText,
                    Title = legendText,
                    Legend = legendText,
                    SentenceCode = "Community.Directory.CompanyFeedbackReview.fdsLogsFieldSet.ScreenElementHelpText",
                };
                // The collection must exist before the table is added to it below.
                _fdsLogsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The table method reads _fdsLogsFieldSet as its parent, so it must run after the
                // assignment above. Because of its own null guard, a table that already exists is
                // neither rebuilt nor re-parented.
                InitializeLogsFieldSetLogsTableElement();
                _fdsLogsFieldSet.ChildElements.Add(_fdsLogsFieldSetTblLogsTable);
            }
        }

        /// <summary>
        /// Same build-once pattern, one level down. The table has no children until the row method
        /// below has run.
        /// </summary>
        public virtual void InitializeLogsFieldSetLogsTableElement()
        {
            if (_fdsLogsFieldSetTblLogsTable == null)
            {
                // The parent is read from _fdsLogsFieldSet at this moment. Calling this method
                // directly before the field set exists leaves the table with a null parent.
                _fdsLogsFieldSetTblLogsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsLogsFieldSet_tblLogsTable",
                    CssClass = "Form",
                    ParentElement = _fdsLogsFieldSet,
                };
                _fdsLogsFieldSetTblLogsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The row method reads _fdsLogsFieldSetTblLogsTable as its parent, so this call
                // has to follow the table's creation.
                InitializeLogsFieldSetLogsTableRow2Element();
                _fdsLogsFieldSetTblLogsTable.ChildElements.Add(_fdsLogsFieldSetTblLogsTableTrRow2);
            }
        }

        public virtual void InitializeLogsFieldSetLogsTableRow2Element()
        {
            if (_fdsLogsFieldSetTblLogsTableTrRow2 == null)
            {
                _fdsLogsFieldSetTblLogsTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsLogsFieldSet_tblLogsTable_trRow2",
                    ParentElement = _fdsLogsFieldSetTblLogsTable,
                };
                // Rows keep their cells in a dedicated Cells collection rather than in
                // ChildElements.
                _fdsLogsFieldSetTblLogsTableTrRow2.Cells = new MVCViewTableCellCollection();
                
                InitializeLogsFieldSetLogsTableRow2Cell1Element();
                _fdsLogsFieldSetTblLogsTableTrRow2.Cells.Add(_fdsLogsFieldSetTblLogsTableTrRow2TdCell1);
            }
        }

        public virtual void InitializeLogsFieldSetLogsTableRow2Cell1Element()
        {
            if (_fdsLogsFieldSetTblLogsTableTrRow2TdCell1 == null)
            {
                // The cell's parent comes from the row field, which the caller has already
                // assigned.
                _fdsLogsFieldSetTblLogsTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsLogsFieldSet_tblLogsTable_trRow2_tdCell1",
                    ParentElement = _fdsLogsFieldSetTblLogsTableTrRow2,
                };
                _fdsLogsFieldSetTblLogsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
               // The grid method reads this cell field as the grid's parent, so the cell must
               // exist first.
               this.InitializeGridLogsElement();
                _fdsLogsFieldSetTblLogsTableTrRow2TdCell1.ChildElements.Add(_grdGridLogs);
            }
        }

        /// <summary>
        /// Builds the grid once and then reuses it; its rows are produced later by the row creator
        /// assigned at the end.
        /// </summary>
        public virtual void InitializeGridLogsElement()
        {
            if (_grdGridLogs == null)
            {
                // An empty wrapper gives the grid no help text or title.
                var emptyText = new StringValueWrapper("");
                _grdGridLogs = new MVCViewGrid("Community.Directory.CompanyFeedbackReview.grdGridLogs")
                {
                    Controller = this,
                    Id = "grdGridLogs",
                    ValueNode = () => Model.Logs,
                    ParentElement = this._fdsLogsFieldSetTblLogsTableTrRow2TdCell1,
                    HelpText = emptyText,
                    Title = emptyText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // The header Ids, such as "grdGridLogs_thColumnLogDate", are repeated as HeaderId
                // on the per-row cells below. Changing one without the other breaks that pairing.
                // Sorting is switched off on all five headers.
                var columnLogDateColumn = new MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdColumnLogDate@")
                {
                    Id = "grdGridLogs_thColumnLogDate",
                    Text = new StringValueWrapper("Date"),
                    DisplayOrderBy = false,
                };
                _grdGridLogs.HeaderColumns.Add(columnLogDateColumn);
                var columnPreviousStateColumn = new MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdColumnPreviousState@")
                {
                    Id = "grdGridLogs_thColumnPreviousState",
                    Text = new StringValueWrapper("Previous State"),
                    DisplayOrderBy = false,
                };
                _grdGridLogs.HeaderColumns.Add(columnPreviousStateColumn);
                var columnNextStateColumn = new MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdColumnNextState@")
                {
                    Id = "grdGridLogs_thColumnNextState",
                    Text = new StringValueWrapper("Next State"),
                    DisplayOrderBy = false,
                };
                _grdGridLogs.HeaderColumns.Add(columnNextStateColumn);
                var columnReasonColumn = new MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdColumnReason@")
                {
                    Id = "grdGridLogs_thColumnReason",
                    Text = new StringValueWrapper("Justification"),
                    DisplayOrderBy = false,
                };
                _grdGridLogs.HeaderColumns.Add(columnReasonColumn);
                var columnUserAuthorCodeColumn = new MVCViewGridHeaderColumn("Community.Directory.CompanyFeedbackReview.tdColumnUserAuthorCode@")
                {
                    Id = "grdGridLogs_thColumnUserAuthorCode",
                    Text = new StringValueWrapper("Author"),
                    DisplayOrderBy = false,
                };
                _grdGridLogs.HeaderColumns.Add(columnUserAuthorCodeColumn);
                // The lambda receives a row index and a log item, and returns one row with five
                // cells in header order: date, previous state, next state, justification, author.
                // Each row copies the grid's IsVisible at the moment the row is created.
                var createRow = new MVCViewGridRowCreator<CompanyFeedbackLogModelValueNode>((rowIdxGridLogs, item) =>
                {
                    var row = new MVCViewGridRow(_grdGridLogs, rowIdxGridLogs, null)
                    {
                        Controller = this,
                        IsVisible = _grdGridLogs.IsVisible
                    };
                    
                    // The cell Id has no row index, so it is the same on every row. The elements
                    // placed inside the cell get index-suffixed Ids from their own Initialize
                    // methods.
                    var columnColumnLogDate = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdGridLogstd_thColumnLogDate",
                        HeaderId = "grdGridLogs_thColumnLogDate",
                    };
                    row.Columns.Add(columnColumnLogDate);
                    
                    // The cell is passed as the element's parent, and the row index is passed so
                    // the element's Id is unique per row.
                    var fieldLogDateElement = InitializeLogDateElement(columnColumnLogDate, item, rowIdxGridLogs);
                    columnColumnLogDate.Elements.Add(fieldLogDateElement);
                
                    var columnColumnPreviousState = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdGridLogstd_thColumnPreviousState",
                        HeaderId = "grdGridLogs_thColumnPreviousState",
                    };
                    row.Columns.Add(columnColumnPreviousState);
                    
                    // State columns use their own element builders; the previous-state and
                    // next-state cells differ only in the method and header they use.
                    var fieldColumnPreviousStatePreviousStateElement = InitializeColumnPreviousStatePreviousStateElement(columnColumnPreviousState, item, rowIdxGridLogs);
                    columnColumnPreviousState.Elements.Add(fieldColumnPreviousStatePreviousStateElement);
                
                    var columnColumnNextState = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdGridLogstd_thColumnNextState",
                        HeaderId = "grdGridLogs_thColumnNextState",
                    };
                    row.Columns.Add(columnColumnNextState);
                    
                    var fieldColumnNextStateNextStateElement = InitializeColumnNextStateNextStateElement(columnColumnNextState, item, rowIdxGridLogs);
                    columnColumnNextState.Elements.Add(fieldColumnNextStateNextStateElement);
                
                    var columnColumnReason = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdGridLogstd_thColumnReason",
                        HeaderId = "grdGridLogs_thColumnReason",
                    };
                    row.Columns.Add(columnColumnReason);
                    
                    // The justification text comes from InitializeReasonElement, placed under the
                    // "Reason" header.
                    var fieldReasonElement = InitializeReasonElement(columnColumnReason, item, rowIdxGridLogs);
                    columnColumnReason.Elements.Add(fieldReasonElement);
                
                    var columnColumnUserAuthorCode = new MVCViewGridColumn(row, null)
                    {
                        Id = "grdGridLogstd_thColumnUserAuthorCode",
                        HeaderId = "grdGridLogs_thColumnUserAuthorCode",
                    };
                    row.Columns.Add(columnColumnUserAuthorCode);
                    
                    // The author column is filled by the user-identification element, not by an
                    // element named after the column.
                    var fieldUserIdentificationElement = InitializeUserIdentificationElement(columnColumnUserAuthorCode, item, rowIdxGridLogs);
                    columnColumnUserAuthorCode.Elements.Add(fieldUserIdentificationElement);
                
                    return row;
                });
                // Model.Logs is captured as it is at this call. The rows creator applies createRow
                // to the items of that collection.
                _grdGridLogs.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<CompanyFeedbackLogModelValueNode, CompanyFeedbackLogModel>(Model.Logs, createRow);
                // ReferenceEquals tests for null without going through any overloaded equality. A
                // null or disabled Logs node gets no NodeId; otherwise the node is named
                // "grdGridLogs", the same as the grid's Id.
                if (!ReferenceEquals(Model.Logs, null) && Model.Logs.IsEnabled)
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.Logs);
                    nodeId.Name = "grdGridLogs";
                    Model.Logs.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds a read-only date-and-time box for one log row. For example, with rowIdxGridLogs
        /// 3, Id and Name become "dtmbLogDate_3", and the node name becomes "dtmbLogDate_txt_3".
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeLogDateElement(MVCViewElement columnLogDateColumn, CompanyFeedbackLogModelValueNode item, int rowIdxGridLogs)
        {
            // A single empty wrapper serves as both help text and title.
            var nulString = new StringValueWrapper("");
            MVCViewDateTimeBox fieldLogDateElement;
            // ValueNode and IsVisible are delegates, so they read the item again on each
            // evaluation: the box hides whenever LogDate has no value. Value, by contrast, is
            // taken once, here. IsEnabled false keeps the box read-only.
            fieldLogDateElement = new MVCViewDateTimeBox("Community.Directory.CompanyFeedbackReview.dtmbLogDate@")
            {
                Controller = this,
                Id = $"dtmbLogDate_{rowIdxGridLogs}",
                Name = $"dtmbLogDate_{rowIdxGridLogs}",
                ValueNode = () => item.Value.LogDate,
                IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.LogDate.HasValue),
                IsEnabled = false,
                ParentElement = columnLogDateColumn,
                Value = item.Value.LogDate,
                Pattern = MVCViewDateBox.DatePattern.FullDateWithHourAndMinutes,
                HelpText = nulString,
                Title = nulString,
            };
            // The working-hours check runs once, at build time, and its result is stored as a
            // fixed BooleanValueWrapper. It does not follow later changes to the date.
            fieldLogDateElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(fieldLogDateElement, "item_LogDate"));
            
            // The node identifier is set only when the item has a value, LogDate is not null, and
            // LogDate is enabled; any other row leaves LogDate's NodeId untouched.
            if (item.HasValue && !ReferenceEquals(item.Value.LogDate, null) && item.Value.LogDate.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.LogDate);
                nodeId.Name = $"dtmbLogDate_txt_{rowIdxGridLogs}";
                item.Value.LogDate.NodeId = nodeId;
            }
            return fieldLogDateElement;
        }
        #endregion
    }
}
