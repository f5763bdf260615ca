    /*
     * Builds the view-element tree for a "Tasks" summary widget: the widget holds a header button
     * and a table, and the table wraps a repeater bound to the model's TasksList whose rows
     * contain nested tables, cells, a link, a line break and a date box. Each Initialize method
     * creates one element, points its ParentElement at the element passed in, assigns its child
     * collection, calls the next method down for each child and returns the element for its caller
     * to add. Element Ids are built from rowIdxWidgets and, inside the repeater, from
     * rowIdxTasksList as well, so each widget row and task row gets distinct Ids. Task rows are
     * not built when the repeater is set up; a delegate is stored and runs once per task item.
     * Every method is public virtual, so any level of the tree can be overridden on its own.
     */
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.ServiceModel.Syndication;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Messages;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Sorting;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Querying;

    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Services;


    namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
    {
        public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
        {
            /// <summary>
            /// Builds the summary widget for one widget row. The constructor key is a fixed string
            /// with no index, so it is the same for every row, while the Id embeds rowIdxWidgets:
            /// for example, 2 gives "trWidgetTasks_2_tdCell1_sumTasks". Every Id further down
            /// starts with this same prefix.
            /// </summary>
            public virtual MVCViewSummaryWidget InitializeWidgetTasksCell1TasksElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // HelpText and Title both take this one wrapper instance, so they carry the same
                // text; WidgetTitle further down is given its own wrapper built from the same
                // literal.
                StringValueWrapper widgetTitleExpression = new StringValueWrapper("Tasks");
                MVCViewSummaryWidget trWidgetTasksTdCell1SumTasks;
                trWidgetTasksTdCell1SumTasks =
                new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetTasks@_tdCell1_sumTasks")
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks", rowIdxWidgets),
                    Width = new System.Web.UI.WebControls.Unit("300px"),
                    ParentElement = parent,
                    HelpText = widgetTitleExpression,
                    Title = widgetTitleExpression
                };
                // Both collections are assigned here, before the header button and the task table
                // are added to them further down.
                trWidgetTasksTdCell1SumTasks.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                trWidgetTasksTdCell1SumTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                trWidgetTasksTdCell1SumTasks.WidgetTitle = new StringValueWrapper("Tasks");
                trWidgetTasksTdCell1SumTasks.UseElevator = BooleanValueWrapper.FALSE;
                trWidgetTasksTdCell1SumTasks.ShowTitle = BooleanValueWrapper.TRUE;
                trWidgetTasksTdCell1SumTasks.ContentStartsClosed = new BooleanValueWrapper(false);
                trWidgetTasksTdCell1SumTasks.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
                // Clicking "see more" redirects to the Index action of the UserTaskManagement
                // controller, in this controller's AREA_NAME with the release "Marketplace". The
                // trigger is added to the OnClick collection that SeeMore already has, so SeeMore
                // must exist on a freshly built widget.
                trWidgetTasksTdCell1SumTasks.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = "UserTaskManagement", ActionName = "Index", ReleaseName = "Marketplace" });
                // The key "UserTaskManagement.Index" names the same controller and action as the
                // redirect above, and the base class receives it together with the SeeMore element
                // that carries that redirect.
                base.GetServiceActionConfiguration(new string[] { "UserTaskManagement.Index" }, trWidgetTasksTdCell1SumTasks.SeeMore);
                // The button is given the widget as its parent and is added to the header
                // collection, not to the body children.
                MVCViewButton new1GenElement = this.InitializeNew1GenElement(trWidgetTasksTdCell1SumTasks, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasks.HeaderChildElements.Add(new1GenElement);
                // The widget body is a single table that hosts the task repeater; it receives the
                // same item and rowIdxWidgets so its Ids share the widget's prefix.
                MVCViewTable trWidgetTasksTdCell1SumTasksTblTasksList = this.InitializeWidgetTasksCell1TasksTasksListElement(trWidgetTasksTdCell1SumTasks, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasks.ChildElements.Add(trWidgetTasksTdCell1SumTasksTblTasksList);
                return trWidgetTasksTdCell1SumTasks;
            }



            /// <summary>
            /// Wraps the task repeater in a table styled "PaddingTable". Its Id extends the widget
            /// Id with "_tblTasksList", and its constructor gets null rather than a key like the
            /// widget's.
            /// </summary>
            public virtual MVCViewTable InitializeWidgetTasksCell1TasksTasksListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksList
                MVCViewTable trWidgetTasksTdCell1SumTasksTblTasksList;
                trWidgetTasksTdCell1SumTasksTblTasksList =
                new MVCViewTable(null)
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList", rowIdxWidgets),
                    CssClass = "PaddingTable",
                    ParentElement = parent
                };
                // The collection must exist before the repeater is added just below.
                trWidgetTasksTdCell1SumTasksTblTasksList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList
                MVCViewRepeater trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList;
                // The repeater is created with this table as its parent before being added to it,
                // so the parent link and the child entry point to the same element.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList = this.InitializeWidgetTasksCell1TasksTasksListTasksListElement(trWidgetTasksTdCell1SumTasksTblTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksList.ChildElements.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList);

                return trWidgetTasksTdCell1SumTasksTblTasksList;
            }



            /// <summary>
            /// Builds the repeater over this.Model.TasksList. ValueNode is a lambda that reads the
            /// property each time it is invoked, while the element creator further down receives
            /// the value base.Model.TasksList holds at the moment this method runs. The outer item
            /// and rowIdxWidgets are captured by the per-row delegate and passed to every row-level
            /// method, so each cell knows both its widget row and its task row.
            /// </summary>
            public virtual MVCViewRepeater InitializeWidgetTasksCell1TasksTasksListTasksListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList
                MVCViewRepeater trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList =
                new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList", rowIdxWidgets),
                    ValueNode = () => { return this.Model.TasksList; },
                    ParentElement = parent
                };
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeater
                MVCViewRepeaterElementCreator<GetUserTaskByObjectKeyQueryResultSetModelValueNode> trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeater;
                // The delegate runs with a task row index and its task item. It creates a repeater
                // element tied to this repeater and that index, puts a single item inside it,
                // builds one table row under the item and returns the repeater element, not the
                // row.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeater =
                new MVCViewRepeaterElementCreator<GetUserTaskByObjectKeyQueryResultSetModelValueNode>((int rowIdxTasksList, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem) =>
                {
                    // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeaterElement
                    MVCViewRepeaterElement trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeaterElement;
                    // The repeater element receives the owning repeater and rowIdxTasksList
                    // through its constructor; no Id is set on it here, so only the row and cell
                    // Ids built below carry the task index.
                    trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeaterElement =
                    new MVCViewRepeaterElement(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList, rowIdxTasksList, null)
                    {
                        Controller = this
                    };
                    // Element creation for templated element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementItem
                    MVCViewRepeaterElementItem trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementItem;
                    // The item gets the repeater element both as its constructor argument and as
                    // ParentElement.
                    trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementItem =
                    new MVCViewRepeaterElementItem(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeaterElement, null)
                    {
                        ParentElement = trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeaterElement
                    };
                    // The item is attached to the repeater element before its row is built, so the
                    // row is created under an item that is already in the tree.
                    trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeaterElement.Items.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementItem);
                    // The row receives the current task item and its index together with the outer
                    // widget item and index; all methods below take the same five arguments, in
                    // this order.
                    MVCViewTableRow trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementsRow1 = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Element(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementItem, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                    trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementItem.Elements.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementsRow1);
                    return trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeaterElement;
                });
                // The element creator pairs the task list with the per-row delegate; its two type
                // arguments are the row node type and the result set model type.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetUserTaskByObjectKeyQueryResultSetModelValueNode, GetUserTaskByObjectKeyQueryResultSetModel>(base.Model.TasksList, trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListElementRepeater);
                // A node identifier is attached only when TasksList is non-null and enabled; the
                // null check comes first, so IsEnabled is never read on a null list. The
                // identifier's Name equals the repeater Id: for rowIdxWidgets 0 it is
                // "trWidgetTasks_0_tdCell1_sumTasks_tblTasksList_rptTasksList". Each call
                // overwrites NodeId on the shared model node, so it keeps the name from the most
                // recent rowIdxWidgets.
                if (!object.ReferenceEquals(base.Model.TasksList, null) && base.Model.TasksList.IsEnabled)
                {
                    MVCViewElementNodeIdentifier base_tasksList_nodeId = new MVCViewElementNodeIdentifier(base.Model.TasksList);
                    base_tasksList_nodeId.Name = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList", rowIdxWidgets);
                    base.Model.TasksList.NodeId = base_tasksList_nodeId;
                }
                return trWidgetTasksTdCell1SumTasksTblTasksListRptTasksList;
            }



            /// <summary>
            /// Builds the outer row for one task. The Id puts the widget index first and the task
            /// index after the fixed "trRow1": for widget row 1 and task row 3 it ends
            /// "_rpteElements_trRow1_3".
            /// </summary>
            public virtual MVCViewTableRow InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1
                MVCViewTableRow trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1 =
                new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxTasksList),
                    ParentElement = parent
                };
                // Rows keep their cells in a Cells collection rather than in ChildElements, and it
                // must be assigned before the cell below is added.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1.Cells = new MVCViewTableCellCollection();
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1
                MVCViewTableCell trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1;
                // This row holds exactly one cell, which carries the nested task table.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1 = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1Element(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1.Cells.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1);

                return trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1;
            }




            /// <summary>
            /// Builds the single cell of the task row; its Id adds "_tdCell1" after the task index,
            /// for example "..._trRow1_3_tdCell1".
            /// </summary>
            public virtual MVCViewTableCell InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1
                MVCViewTableCell trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1 =
                new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxTasksList),
                    ParentElement = parent
                };
                // The collection is assigned before the nested table is added below.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks
                MVCViewTable trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks;
                // The nested table is created with this cell as its parent and then added to the
                // cell's children.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksElement(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1.ChildElements.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks);

                return trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1;
            }



            /// <summary>
            /// Builds the nested per-task table inside the cell. Unlike the outer list table, it
            /// sets no CssClass and no width.
            /// </summary>
            public virtual MVCViewTable InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks
                MVCViewTable trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks =
                new MVCViewTable(null)
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks", rowIdxWidgets, rowIdxTasksList),
                    ParentElement = parent
                };
                // The collection is assigned before the table's only row is added below.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1
                MVCViewTableRow trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1;
                // The nested table holds one row, which carries the task's content cell and
                // priority cell.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1 = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Element(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks.ChildElements.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1);

                return trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasks;
            }




            /// <summary>
            /// Builds the nested table's only row with two cells, added in order: first the 200px
            /// content cell, then the priority cell.
            /// </summary>
            public virtual MVCViewTableRow InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1
                MVCViewTableRow trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1 =
                new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1", rowIdxWidgets, rowIdxTasksList),
                    ParentElement = parent
                };
                // The Cells collection must exist before either cell is added.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1.Cells = new MVCViewTableCellCollection();
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1
                MVCViewTableCell trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1 = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1Element(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1.Cells.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1);
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1PriorityCell
                MVCViewTableCell trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1PriorityCell;
                // The priority cell is built by its own method from the same five arguments and is
                // added after the content cell, so it follows it in the Cells collection.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1PriorityCell = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1PriorityCellElement(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1.Cells.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1PriorityCell);

                return trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1;
            }




            /// <summary>
            /// Builds the content cell, fixed at 200px wide. Its children are added in this order:
            /// a link, a line break element, then a date box, all with this cell as their parent.
            /// </summary>
            public virtual MVCViewTableCell InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1
                MVCViewTableCell trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1 =
                new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks_trRow1_tdCell1", rowIdxWidgets, rowIdxTasksList),
                    Width = new System.Web.UI.WebControls.Unit("200px"),
                    ParentElement = parent
                };
                // The collection is assigned before the three children are added below.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1ViewLink
                MVCViewLink trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1ViewLink;
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1ViewLink = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1ViewLinkElement(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1.ChildElements.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1ViewLink);
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1Br0
                MVCViewBreakline trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1Br0;
                // The line break element sits between the link and the date box in the child
                // order.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1Br0 = this.InitializeWidgetTasksCell1TasksTasksListTasksListElementsRow1Cell1TableTasksRow1Cell1br0Element(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1.ChildElements.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1Br0);
                // Creation of Element: trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1DateInterestedBox
                MVCViewDateTimeBox trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1DateInterestedBox;
                // The date box method has a short name, unlike the long generated names of its
                // siblings, but it takes the same parent and the same four item and index
                // arguments.
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1DateInterestedBox = this.InitializeDateInterestedBoxGenElement(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1.ChildElements.Add(trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1DateInterestedBox);

                return trWidgetTasksTdCell1SumTasksTblTasksListRptTasksListTrRow1Tdcell1TblTableTasksTrRow1Tdcell1;
            }
        }
    }
