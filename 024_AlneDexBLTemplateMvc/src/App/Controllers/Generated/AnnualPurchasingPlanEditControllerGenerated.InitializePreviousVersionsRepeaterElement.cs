/*
 * Builds, once per controller instance, the grid that lists the earlier versions of the annual
 * purchasing plan held in Model.PreviousVersionsList. InitializePreviousVersionsRepeaterElement
 * creates the grid and its seven header columns, then installs a row creator. For each list item,
 * the row creator builds a row of seven cells tied to those headers and fills each cell through a
 * per-cell Initialize...Element method. Two of those cell methods are defined here. The finished
 * grid is kept in _grdPreviousVersionsRepeater and registered under "PreviousVersionsRepeater",
 * and the null check makes every later call do nothing.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Filtering;
using Fenlalio.CommonLibrary.Templating;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.InputElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    /// <summary>
    /// A base class that implements part of the functionality for the , defined within the AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated :
        AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> {


    /// <summary>
        /// Initializes the PreviousVersionsRepeater element.
        /// </summary>
        public virtual void InitializePreviousVersionsRepeaterElement() {
            // Lazy guard: without it, a second call would build a new grid and register another
            // instance in its place. Because the whole body sits inside this check, overriding
            // methods that expect a rebuild must clear the field first.
            if (null == _grdPreviousVersionsRepeater) {
                // One wrapper object serves as both HelpText and Title, so both start out as the
                // same empty string value.
                var helpText = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.PreviousVersionsList whenever it
                // evaluates the node rather than now. ParentElement, by contrast, takes whatever
                // _fdsfdsPreviousVersions holds at this moment, so assigning that field later does
                // not reach the grid.
                _grdPreviousVersionsRepeater = new MVCViewGrid("BusinessLine.App.AnnualPurchasingPlanEdit.grdPreviousVersionsRepeater") {
                    Controller = this,
                    Id = "grdPreviousVersionsRepeater",
                    ValueNode = (() => Model.PreviousVersionsList),
                    ParentElement = _fdsfdsPreviousVersions,
                    HelpText = helpText,
                    Title = helpText,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                };
                // Each header Id is "grdPreviousVersionsRepeater_" plus the column name, and each
                // row cell repeats that exact string as its HeaderId. Renaming a header here
                // therefore means changing the matching HeaderId in the row creator too. Sorting
                // is switched off on every header.
                var thPreviousVersionsAuthorColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdPreviousVersionsAuthorColumn@");
                thPreviousVersionsAuthorColumn.Id = "grdPreviousVersionsRepeater_thPreviousVersionsAuthorColumn";
                thPreviousVersionsAuthorColumn.Text = new StringValueWrapper("User");
                thPreviousVersionsAuthorColumn.DisplayOrderBy = false;
                _grdPreviousVersionsRepeater.HeaderColumns.Add(thPreviousVersionsAuthorColumn);
                var thMissionandVisionColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdMissionandVisionColumn@");
                thMissionandVisionColumn.Id = "grdPreviousVersionsRepeater_thMissionandVisionColumn";
                thMissionandVisionColumn.Text = new StringValueWrapper("Mission And Vision");
                thMissionandVisionColumn.DisplayOrderBy = false;
                _grdPreviousVersionsRepeater.HeaderColumns.Add(thMissionandVisionColumn);
                var thStrategicperspectiveColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdStrategicperspectiveColumn@");
                thStrategicperspectiveColumn.Id = "grdPreviousVersionsRepeater_thStrategicperspectiveColumn";
                thStrategicperspectiveColumn.Text = new StringValueWrapper("Strategic Perspective");
                thStrategicperspectiveColumn.DisplayOrderBy = false;
                _grdPreviousVersionsRepeater.HeaderColumns.Add(thStrategicperspectiveColumn);
                var thPreviousVersionsDateColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdPreviousVersionsDateColumn@");
                thPreviousVersionsDateColumn.Id = "grdPreviousVersionsRepeater_thPreviousVersionsDateColumn";
                thPreviousVersionsDateColumn.Text = new StringValueWrapper("Modification Date");
                thPreviousVersionsDateColumn.DisplayOrderBy = false;
                _grdPreviousVersionsRepeater.HeaderColumns.Add(thPreviousVersionsDateColumn);
                // The ids here say "Modift", but the heading shown to the user is "Approval Date";
                // only the Text value controls what is displayed.
                var thPreviousVersionsModiftColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdPreviousVersionsModiftColumn@");
                thPreviousVersionsModiftColumn.Id = "grdPreviousVersionsRepeater_thPreviousVersionsModiftColumn";
                thPreviousVersionsModiftColumn.Text = new StringValueWrapper("Approval Date");
                thPreviousVersionsModiftColumn.DisplayOrderBy = false;
                _grdPreviousVersionsRepeater.HeaderColumns.Add(thPreviousVersionsModiftColumn);
                var thPreviousVersionsVersionColumn = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdPreviousVersionsVersionColumn@");
                thPreviousVersionsVersionColumn.Id = "grdPreviousVersionsRepeater_thPreviousVersionsVersionColumn";
                thPreviousVersionsVersionColumn.Text = new StringValueWrapper("Version");
                thPreviousVersionsVersionColumn.DisplayOrderBy = false;
                _grdPreviousVersionsRepeater.HeaderColumns.Add(thPreviousVersionsVersionColumn);
                // The seventh and last header. Headers are added in the same order as the row
                // creator adds its cells, so cells also line up with headers by position.
                var thDownloadAcquistionsListCol = new MVCViewGridHeaderColumn("BusinessLine.App.AnnualPurchasingPlanEdit.tdDownloadAcquistionsListCol@");
                thDownloadAcquistionsListCol.Id = "grdPreviousVersionsRepeater_thDownloadAcquistionsListCol";
                thDownloadAcquistionsListCol.Text = new StringValueWrapper("Downloads");
                thDownloadAcquistionsListCol.DisplayOrderBy = false;
                _grdPreviousVersionsRepeater.HeaderColumns.Add(thDownloadAcquistionsListCol);

                // The row creator receives the zero-based row index and the list item for that
                // row. The index is passed to every cell method so that element ids stay unique
                // per row; for example, row 2 gets lblPreviousVersionsAuthorDate_2.
                var rowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode>((rowIdxPreviousVersionsRepeater, item) => {
                    // IsVisible is copied from the grid when the row is built. A change to the
                    // grid's visibility after rows exist does not flow into those rows.
                    var newRow = new MVCViewGridRow(_grdPreviousVersionsRepeater, rowIdxPreviousVersionsRepeater) {
                        Controller = this,
                        IsVisible = _grdPreviousVersionsRepeater.IsVisible
                    };

                    // Cell ids carry no row index, so every row's author cell has the same Id;
                    // only the elements inside a cell are told apart by the index.
                    var tdPreviousVersionsAuthorColumn = new MVCViewGridColumn(newRow) {
                        Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsAuthorColumn",
                        HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsAuthorColumn"
                    };
                    newRow.Columns.Add(tdPreviousVersionsAuthorColumn);
                    // The cell is added to the row before its content is created, and the content
                    // gets the cell as its parent element. The same add-then-fill order repeats
                    // for each of the other cells.
                    var previousVersionsAuthorDateElement = InitializePreviousVersionsAuthorDateElement(tdPreviousVersionsAuthorColumn, item, rowIdxPreviousVersionsRepeater);
                    tdPreviousVersionsAuthorColumn.Elements.Add(previousVersionsAuthorDateElement);
                    var tdMissionandVisionColumn = new MVCViewGridColumn(newRow) {
                        Id = "grdPreviousVersionsRepeatertd_thMissionandVisionColumn",
                        HeaderId = "grdPreviousVersionsRepeater_thMissionandVisionColumn"
                    };
                    newRow.Columns.Add(tdMissionandVisionColumn);
                    var missionandVisionDateElement = InitializeMissionandVisionDateElement(tdMissionandVisionColumn, item, rowIdxPreviousVersionsRepeater);
                    tdMissionandVisionColumn.Elements.Add(missionandVisionDateElement);
                    var tdStrategicperspectiveColumn = new MVCViewGridColumn(newRow) {
                        Id = "grdPreviousVersionsRepeatertd_thStrategicperspectiveColumn",
                        HeaderId = "grdPreviousVersionsRepeater_thStrategicperspectiveColumn"
                    };
                    newRow.Columns.Add(tdStrategicperspectiveColumn);
                    var strategicperspectiveLabelElement = InitializeStrategicperspectiveLabelElement(tdStrategicperspectiveColumn, item, rowIdxPreviousVersionsRepeater);
                    tdStrategicperspectiveColumn.Elements.Add(strategicperspectiveLabelElement);
                    var tdPreviousVersionsDateColumn = new MVCViewGridColumn(newRow) {
                        Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsDateColumn",
                        HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsDateColumn"
                    };
                    newRow.Columns.Add(tdPreviousVersionsDateColumn);
                    // The date cell holds two elements, appended one after the other, so Date1
                    // renders before Date2 within the same cell.
                    var previousVersionDate1Element = InitializePreviousVersionDate1Element(tdPreviousVersionsDateColumn, item, rowIdxPreviousVersionsRepeater);
                    tdPreviousVersionsDateColumn.Elements.Add(previousVersionDate1Element);
                    var previousVersionDate2Element = InitializePreviousVersionDate2Element(tdPreviousVersionsDateColumn, item, rowIdxPreviousVersionsRepeater);
                    tdPreviousVersionsDateColumn.Elements.Add(previousVersionDate2Element);
                    var tdPreviousVersionsModiftColumn = new MVCViewGridColumn(newRow) {
                        Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsModiftColumn",
                        HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsModiftColumn"
                    };
                    newRow.Columns.Add(tdPreviousVersionsModiftColumn);
                    // Like the date cell, this cell stacks two elements, the modify element first
                    // and then its span.
                    var previousVersioModifyElement = InitializePreviousVersioModifyElement(tdPreviousVersionsModiftColumn, item, rowIdxPreviousVersionsRepeater);
                    tdPreviousVersionsModiftColumn.Elements.Add(previousVersioModifyElement);
                    var previousVersioModifySpanElement = InitializePreviousVersioModifySpanElement(tdPreviousVersionsModiftColumn, item, rowIdxPreviousVersionsRepeater);
                    tdPreviousVersionsModiftColumn.Elements.Add(previousVersioModifySpanElement);
                    var tdPreviousVersionsVersionColumn = new MVCViewGridColumn(newRow) {
                        Id = "grdPreviousVersionsRepeatertd_thPreviousVersionsVersionColumn",
                        HeaderId = "grdPreviousVersionsRepeater_thPreviousVersionsVersionColumn"
                    };
                    newRow.Columns.Add(tdPreviousVersionsVersionColumn);
                    var previousVersionsVersionLabelElement = InitializePreviousVersionsVersionLabelElement(tdPreviousVersionsVersionColumn, item, rowIdxPreviousVersionsRepeater);
                    tdPreviousVersionsVersionColumn.Elements.Add(previousVersionsVersionLabelElement);
                    var tdDownloadAcquistionsListCol = new MVCViewGridColumn(newRow) {
                        Id = "grdPreviousVersionsRepeatertd_thDownloadAcquistionsListCol",
                        HeaderId = "grdPreviousVersionsRepeater_thDownloadAcquistionsListCol"
                    };
                    newRow.Columns.Add(tdDownloadAcquistionsListCol);
                    // The downloads cell gets one element, built from the same item and row index
                    // as the others.
                    var downloadAcquistionsListColExportListElement = InitializeDownloadAcquistionsListColExportListElement(tdDownloadAcquistionsListCol, item, rowIdxPreviousVersionsRepeater);
                    tdDownloadAcquistionsListCol.Elements.Add(downloadAcquistionsListColExportListElement);
                    // The row returned holds exactly the seven cells added above, in header order.
                    return newRow;
                });

                // Unlike ValueNode, this passes the list object held by Model.PreviousVersionsList
                // right now. If the model's list is replaced later, rows are still produced from
                // the list captured here.
                _grdPreviousVersionsRepeater.RowCreator =
                    new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode,
                        AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModel>(Model.PreviousVersionsList, rowCreator);

                // A node id is given only to a list that exists and is enabled. Its Name equals
                // the grid's Id, which ties the list back to this grid; a null or disabled list is
                // left without one.
                if (!ReferenceEquals(Model.PreviousVersionsList, null) && Model.PreviousVersionsList.IsEnabled) {
                    Model.PreviousVersionsList.NodeId = new MVCViewElementNodeIdentifier(Model.PreviousVersionsList) {Name = "grdPreviousVersionsRepeater"};
                }
                // Registration happens only on the first call, inside the guard, so the name maps
                // to a single grid instance.
                AddViewElementInstance("PreviousVersionsRepeater", _grdPreviousVersionsRepeater);
            }
        }

        /// <summary>
        /// Initializes the PreviousVersionsAuthorDate element.
        /// </summary>
        /// <param name="previousVersionsAuthorColumnColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxPreviousVersionsRepeater"></param>
        public virtual MVCViewLabel InitializePreviousVersionsAuthorDateElement(MVCViewElement previousVersionsAuthorColumnColumn, AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            // Text is the author name only when both the row item and its name field have values;
            // otherwise it is null. A row with no data therefore shows an empty label instead of
            // failing on a missing value.
            return new MVCViewLabel {
                Controller = this,
                Id = String.Format("lblPreviousVersionsAuthorDate_{0}", rowIdxPreviousVersionsRepeater),
                ParentElement = previousVersionsAuthorColumnColumn,
                Text = item.HasValue && item.Value.APPCreateAuthorName.HasValue ? item.Value.APPCreateAuthorName : null
            }.WithAttribute((x) => {
                // Only a StringFormatValueWrapper text gets the extra attribute. Each of its
                // values becomes an object with an empty translationKey, and a value without data
                // becomes an empty string. For example, values "A" and missing serialize to two
                // entries: values "A" and values "".
                if (x.Text is StringFormatValueWrapper sentence) {
                    var values = new List<dynamic>();
                    foreach (var value in sentence.Values) {
                        values.Add(new { translationKey = "", values = value.HasValue ? value.Value : string.Empty });
                    }
                    // The list is serialized through the library's HTML-attribute helper into
                    // data-sentencevalues, leaving the label's other attributes untouched. A plain
                    // text value never reaches this line, so such labels carry no
                    // data-sentencevalues attribute.
                    x.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            });
        }

        /// <summary>
        /// Initializes the MissionandVisionDate element.
        /// </summary>
        /// <param name="missionandVisionColumnColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxPreviousVersionsRepeater"></param>
        public virtual MVCViewSpanEllipsis InitializeMissionandVisionDateElement(MVCViewElement missionandVisionColumnColumn, AlneDex.Mvc.Marketplace.App.Models.GetAPPPreviousVersionListQueryResultSetModelValueNode item, int rowIdxPreviousVersionsRepeater) {
            // The mission and vision text is shown cut to 100 characters with "..." appended. Text
            // follows the same rule as the author label: it is null when the row item or its field
            // has no value.
            return new MVCViewSpanEllipsis {
                Controller = this,
                Id = String.Format("spnMissionandVisionDate_{0}", rowIdxPreviousVersionsRepeater),
                ParentElement = missionandVisionColumnColumn,
                NumberOfCharactersToDisplay = 100,
                EllipsisSymbol = "...",
                Text = item.HasValue && item.Value.MissionandVision.HasValue ? item.Value.MissionandVision : null
            }.WithAttribute((x) => {
                // This is the same attribute step as in the author label, repeated for the span. A
                // change to the attribute format must be made in both places to keep the two cells
                // consistent.
                if (x.Text is StringFormatValueWrapper sentence) {
                    var values = new List<dynamic>();
                    foreach (var value in sentence.Values) {
                        values.Add(new { translationKey = "", values = value.HasValue ? value.Value : string.Empty });
                    }
                    x.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
            });
        }
    }
}
