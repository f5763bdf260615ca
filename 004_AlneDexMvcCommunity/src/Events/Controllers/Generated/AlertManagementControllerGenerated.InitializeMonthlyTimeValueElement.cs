/*
 * Builds, once per controller instance, part of the alert management view tree: the monthly
 * notification time box and its wrapping div, and the event types fieldset with a div that holds
 * the alert group association grid. Each initializer first checks its backing field for null, so
 * later calls return without doing anything. A child's ParentElement is read from the parent's
 * field at the moment the child is created, so the parent has to be created first. The fieldset
 * and div initializers create their child and then add it to their own ChildElements. Grid rows
 * are not built here: a row creator delegate builds one row per item of Model.AllAssociations, and
 * per-cell initializers fill each cell.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
    {
        /// <summary>
        /// Creates the date-time box for the monthly notification time. Its parent is the monthly
        /// time div field as it stands now, which is null if that div's initializer has not run
        /// yet. ValueNode is a lambda that reads the model again each time it is invoked. Value is
        /// copied from the model once, here, and is null when CurrentAlertConfig has no value.
        /// </summary>
        public virtual void InitializeMonthlyTimeValueElement()
        {
            if (_dtmbMonthlyTimeValue == null)
            {
                // One wrapper object is shared by HelpText and Title, so both point to the same
                // text instance.
                var __msg = new StringValueWrapper("");
                var __result =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Events.AlertManagement.dtmbMonthlyTimeValue") { Controller = this, Id = "dtmbMonthlyTimeValue", Name = "dtmbMonthlyTimeValue", ValueNode = () => Model.CurrentAlertConfig.Value.MonthlyNotificationTime, ParentElement = _fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv, HelpText = __msg, Title = __msg, Value = Model.CurrentAlertConfig.HasValue ? Model.CurrentAlertConfig.Value.MonthlyNotificationTime : null };
                _dtmbMonthlyTimeValue = __result;
                // ValidateWorkingHours runs once, at creation, with the new element and the model
                // path key. Its boolean result is wrapped and stored, so it does not change when
                // the model changes later.
                _dtmbMonthlyTimeValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbMonthlyTimeValue, "Model_CurrentAlertConfig_MonthlyNotificationTime"));
                // The node id is bound only when a config is present and its time node is
                // non-null and enabled; otherwise the value keeps no node id.
                if (Model.CurrentAlertConfig.HasValue && Model.CurrentAlertConfig.Value.MonthlyNotificationTime != null &&
                    Model.CurrentAlertConfig.Value.MonthlyNotificationTime.IsEnabled)
                {
                    // The identifier is built from the model's time node and then attached to that
                    // same node, which links the node back to this view element.
                    var id =
                        new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAlertConfig.Value.MonthlyNotificationTime);
                    // The name adds a "_txt" suffix to the element Id, so the node identifier and
                    // the element Id are different strings.
                    id.Name = "dtmbMonthlyTimeValue_txt";
                    Model.CurrentAlertConfig.Value.MonthlyNotificationTime.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Creates the div with the "Validation" CSS class, parented to the notification time div.
        /// No ChildElements collection is set and nothing is added here. The time box links to this
        /// div only through its own ParentElement, and only if this method ran before the time box
        /// was created.
        /// </summary>
        public virtual void InitializeMonthlyNotificationFieldsetMonthlyNotificationTimeDivMonthlyTimeDivElement()
        {
            if (_fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeDiv == null)
            {
                _fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeDiv =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "fdsMonthlyNotificationFieldset_divMonthlyNotificationTimeDiv_divMonthlyTimeDiv", CssClass = @"Validation", ParentElement = _fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv };
            }
        }

        /// <summary>
        /// Creates the event types fieldset, parented to the main form div. One wrapper is shared
        /// by HelpText, Title and Legend. SentenceCode gives the key for the element's help text.
        /// The empty ChildElements collection is created here so that the next steps can add to it.
        /// </summary>
        public virtual void InitializeEventTypesFieldsetElement()
        {
            if (_fdsEventTypesFieldset == null)
            {
                var __msg = new StringValueWrapper("Event Types > Alert Groups");
                _fdsEventTypesFieldset =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Events.AlertManagement.fdsEventTypesFieldset") { Controller = this, Id = "fdsEventTypesFieldset", ParentElement = _frmMainFormDivMainDivDivFormDiv, HelpText = __msg, Title = __msg, Legend = __msg, SentenceCode = "Community.Events.AlertManagement.fdsEventTypesFieldset.ScreenElementHelpText", ChildElements = new MVCViewElementCollection<MVCViewElement> { } };

                // This has to run after the fieldset field is assigned above, because the child
                // div reads that field as its ParentElement. If the order were reversed, the div
                // would get a null parent.
                InitializeEventTypesFieldsetAlertGroupAssocationDivElement();
                // If the div was created by an earlier direct call, the initializer above does
                // nothing, and that existing div is added here. Its ParentElement is whatever the
                // fieldset field held when the div was made.
                _fdsEventTypesFieldset.ChildElements.Add(_fdsEventTypesFieldsetDivAlertGroupAssocationDiv);
            }
        }

        /// <summary>
        /// Creates the full-width div inside the event types fieldset and gives it an empty child
        /// collection. It then creates the grid and adds it, in the same order as the fieldset
        /// does, so the grid's ParentElement refers to this div.
        /// </summary>
        public virtual void InitializeEventTypesFieldsetAlertGroupAssocationDivElement()
        {
            if (_fdsEventTypesFieldsetDivAlertGroupAssocationDiv == null)
            {
                _fdsEventTypesFieldsetDivAlertGroupAssocationDiv =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "fdsEventTypesFieldset_divAlertGroupAssocationDiv", CssClass = @"InlineBlock MarginBottom VerticalAlignMiddle Width100", ParentElement = _fdsEventTypesFieldset, ChildElements = new MVCViewElementCollection<MVCViewElement> { } };

                InitializeAlertGroupAssocationGridElement();
                _fdsEventTypesFieldsetDivAlertGroupAssocationDiv.ChildElements.Add(_grdAlertGroupAssocationGrid);
            }
        }

        /// <summary>
        /// Creates the non-selectable association grid, bound to Model.AllAssociations. It adds
        /// five header columns, builds a row creator for the collection, and attaches a node
        /// identifier when the collection is present and enabled.
        /// </summary>
        public virtual void InitializeAlertGroupAssocationGridElement()
        {
            if (_grdAlertGroupAssocationGrid == null)
            {
                var __msg = new StringValueWrapper("");
                var __result =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Events.AlertManagement.grdAlertGroupAssocationGrid") { Controller = this, Id = "grdAlertGroupAssocationGrid", ValueNode = () => Model.AllAssociations, ParentElement = _fdsEventTypesFieldsetDivAlertGroupAssocationDiv, HelpText = __msg, Title = __msg, TableCssClass = @"FenlalioGrid", IsSelectable = false };
                // The field is assigned before the row delegate is built. The delegate reads this
                // field when it creates each row, not when it is defined.
                _grdAlertGroupAssocationGrid = __result;

                // The check and action headers have a null resource key and empty text. The header
                // widths add up to 10+20+20+20+10 = 80%.
                var headerColumn =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null) { Id = "grdAlertGroupAssocationGrid_thCheckCol", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("10%") };
                _grdAlertGroupAssocationGrid.HeaderColumns.Add(headerColumn);

                var headerColumn1 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Events.AlertManagement.tdAssocationNameCol@") { Id = "grdAlertGroupAssocationGrid_thAssocationNameCol", Text = new StringValueWrapper("Assocation Name"), DisplayOrderBy = false, Width = new Unit("20%") };
                _grdAlertGroupAssocationGrid.HeaderColumns.Add(headerColumn1);

                var headerColumn2 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Events.AlertManagement.tdEventTypeCol@") { Id = "grdAlertGroupAssocationGrid_thEventTypeCol", Text = new StringValueWrapper("Event Type"), DisplayOrderBy = false, Width = new Unit("20%") };
                _grdAlertGroupAssocationGrid.HeaderColumns.Add(headerColumn2);

                var headerColumn3 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Events.AlertManagement.tdAlertGroupCol@") { Id = "grdAlertGroupAssocationGrid_thAlertGroupCol", Text = new StringValueWrapper("Alert Group"), DisplayOrderBy = false, Width = new Unit("20%") };
                _grdAlertGroupAssocationGrid.HeaderColumns.Add(headerColumn3);

                var headerColumn4 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null) { Id = "grdAlertGroupAssocationGrid_thActionCol", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new Unit("10%") };
                _grdAlertGroupAssocationGrid.HeaderColumns.Add(headerColumn4);

                // For each item, the delegate gets the row index and the item's value node. It
                // builds one row whose IsVisible is copied from the grid at the time the row is
                // built. Each column is added to the row, then the cell initializer is called with
                // that column, the item and the index, and its element goes into the column.
                // Columns are added in header order.
                var __getRow =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<EmailAlertGroupAssociationModelValueNode>((rowIdxAlertGroupAssocationGrid, item) =>
                    {
                        var row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdAlertGroupAssocationGrid, rowIdxAlertGroupAssocationGrid, null) { Controller = this, IsVisible = _grdAlertGroupAssocationGrid.IsVisible };

                        // Each cell's HeaderId must equal the Id of its header column, here
                        // grdAlertGroupAssocationGrid_thCheckCol, so the cell lines up with the
                        // matching header. The same rule holds for the other four cells.
                        var rowCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null) { Id = "grdAlertGroupAssocationGridtd_thCheckCol", HeaderId = "grdAlertGroupAssocationGrid_thCheckCol", Width = new Unit("10%") };
                        row.Columns.Add(rowCol);

                        var listElement_0 = InitializeSelectAssociationCheckElement(rowCol, item, rowIdxAlertGroupAssocationGrid);
                        rowCol.Elements.Add(listElement_0);

                        var rowCol1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null) { Id = "grdAlertGroupAssocationGridtd_thAssocationNameCol", HeaderId = "grdAlertGroupAssocationGrid_thAssocationNameCol", Width = new Unit("20%") };
                        row.Columns.Add(rowCol1);

                        var listElement_1 = InitializeAssocationNameValueElement(rowCol1, item, rowIdxAlertGroupAssocationGrid);
                        rowCol1.Elements.Add(listElement_1);

                        var rowCol2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null) { Id = "grdAlertGroupAssocationGridtd_thEventTypeCol", HeaderId = "grdAlertGroupAssocationGrid_thEventTypeCol", Width = new Unit("20%") };
                        row.Columns.Add(rowCol2);

                        var listElement_2 = InitializeEmailEventTypeValueElement(rowCol2, item, rowIdxAlertGroupAssocationGrid);
                        rowCol2.Elements.Add(listElement_2);

                        var rowCol3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null) { Id = "grdAlertGroupAssocationGridtd_thAlertGroupCol", HeaderId = "grdAlertGroupAssocationGrid_thAlertGroupCol", Width = new Unit("20%") };
                        row.Columns.Add(rowCol3);

                        var listElement_3 = InitializeAlertGroupValueElement(rowCol3, item, rowIdxAlertGroupAssocationGrid);
                        rowCol3.Elements.Add(listElement_3);

                        var rowCol4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row, null) { Id = "grdAlertGroupAssocationGridtd_thActionCol", HeaderId = "grdAlertGroupAssocationGrid_thActionCol", Width = new Unit("10%") };
                        row.Columns.Add(rowCol4);

                        var listElement_4 = InitializeEditLinkElement(rowCol4, item, rowIdxAlertGroupAssocationGrid);
                        rowCol4.Elements.Add(listElement_4);
                        // The finished row, with all five columns filled, is handed back to the
                        // row creator.
                        return row;
                    });
                // The row creator is given the AllAssociations value read at this moment.
                // ValueNode, by contrast, reads Model.AllAssociations again each time it is
                // invoked.
                _grdAlertGroupAssocationGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<EmailAlertGroupAssociationModelValueNode, EmailAlertGroupAssociationModel>(Model.AllAssociations, __getRow);

                // ReferenceEquals checks for a null reference without going through any ==
                // operator that the node type might define. The identifier is attached only when
                // the collection exists and is enabled.
                if (!object.ReferenceEquals(Model.AllAssociations, null) && Model.AllAssociations.IsEnabled)
                {
                    var id =
                        new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AllAssociations);
                    id.Name = "grdAlertGroupAssocationGrid";
                    Model.AllAssociations.NodeId = id;
                }
            }
        }
    }
}
