/*
 * Builds the view-element tree for the Tasks summary widget on the buyer dossier work area, with
 * one copy for each widget row index. Each Initialize method creates one element, gives it this
 * controller, an Id that carries the row index and its parent, then calls the next method down and
 * adds the result to its own children. The chain runs from the widget to a padding div, which
 * holds a "No tasks" span and a list table; the table holds a repeater over Model.TasksList, and
 * each task gets a row, a cell and an inner table. The span and the repeater both read
 * Model.TasksList, so the empty message and the task rows are driven by the same node. Every
 * method is virtual, so a derived controller can replace one level and keep the rest of the chain.
 */
using System.Web.Routing;

namespace AlneDex.BLTemplate.Mvc
{    
    namespace Tendering.Controllers.Generated
    {
        using AlneDex.Mvc.Community;
        using AlneDex.Mvc.Marketplace;
        using AlneDex.BusinessItemLibrary.MVC;
        using AlneDex.BLTemplate.Mvc;
        using AlneDex.Mvc.Marketplace.Tendering;
        using System;
        using System.Collections.Generic;
        using Fenlalio.CommonLibrary.MvcLib;
        using Fenlalio.CommonLibrary.MvcLib.Expressions;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
        using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
        using Fenlalio.CommonLibrary.MvcLib.Extensions;
        using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Caching;
        using Fenlalio.CommonLibrary.ReferenceData;
        using Fenlalio.CommonLibrary.Helpers;
        using Fenlalio.CommonLibrary.Services.Contracts;
        using Fenlalio.CommonLibrary;
        using Fenlalio.CommonLibrary.Common;
        using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
        using Fenlalio.CommonLibrary.MvcBase;
        using System.Security.Cryptography.X509Certificates;
        using Fenlalio.CommonLibrary.MvcLib.Caching;
        using System.Net.Mail;
        using AlneDex.Mvc.Marketplace.ProcedureProfile;
        using AlneDex.Mvc.Marketplace.Tendering.Models;
        using AlneDex.Services.Marketplace.Contracts;
        using AlneDex.Services.Community.Contracts;
        using Fenlalio.CommonLibrary.MvcLib.TreeModel;
        using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
        
        public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
        {
            
            
            /// <summary>
            /// Returns the finished widget for one widget row. Its Id embeds rowIdxWidgets, so
            /// index 2 gives "trWidgetTasks_2_tdCell1_sumTasks". Every child Id built further down
            /// starts with the same prefix, which keeps Ids unique when several widget rows are
            /// rendered.
            /// </summary>
            public virtual MVCViewSummaryWidget InitializeWidgetTasksCell1TasksElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // translated text. The lookup passes a resource key together with the literal
                // "Tasks".
                var trWidgetTasksTdCell1SumTasksLocalizableStringHelp = new StringValueWrapper(TranslationService.GetTranslation(@"String_NW.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel.TasksHelp", @"Tasks"));
                var trWidgetTasksTdCell1SumTasks = new MVCViewSummaryWidget(@"BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetTasks@_tdCell1_sumTasks")
                {
                    Controller = this, 
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks", rowIdxWidgets),
                    Width = new System.Web.UI.WebControls.Unit(@"300px"),
                    ParentElement = (MVCViewElement) parent,
                    HelpText = (IValueWrapper<string>) (trWidgetTasksTdCell1SumTasksLocalizableStringHelp),
                    Title = (IValueWrapper<string>) (trWidgetTasksTdCell1SumTasksLocalizableStringHelp)
                };
                
                // Caching is set up while the widget has only its initializer values, before the
                // child collections and display flags below are assigned.
                InitializeSummaryWidgetCaching(trWidgetTasksTdCell1SumTasks);
                // Both collections are created here, before the Add calls below, so header and
                // body children go into fresh lists rather than anything left over from
                // construction.
                trWidgetTasksTdCell1SumTasks.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                trWidgetTasksTdCell1SumTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Unlike Title and HelpText, the visible widget title is the literal "Tasks" and
                // does not go through the translation service.
                trWidgetTasksTdCell1SumTasks.WidgetTitle = (IValueWrapper<string>) (new StringValueWrapper(@"Tasks"));
                trWidgetTasksTdCell1SumTasks.UseElevator = BooleanValueWrapper.FALSE;
                trWidgetTasksTdCell1SumTasks.ShowTitle = BooleanValueWrapper.TRUE;
                // Built from the string "False", so the widget content starts open.
                trWidgetTasksTdCell1SumTasks.ContentStartsClosed = new BooleanValueWrapper(@"False");
                trWidgetTasksTdCell1SumTasks.OpenContentPosition = SummaryWidgetOpenContentPosition.HeaderRight;
                // Clicking See more redirects to the Index action of UserTaskManagement in the
                // Tendering area, with the Marketplace release name.
                trWidgetTasksTdCell1SumTasks.SeeMore.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = @"Tendering",
                    ControllerName = @"UserTaskManagement",
                    ActionName = @"Index",
                    ReleaseName = @"Marketplace",
                });
                
                // The action key uses the same "Controller.Action" pair as the redirect trigger
                // above. If the redirect target changes, this key has to change with it so the
                // configuration is applied to the matching action.
                GetServiceActionConfiguration(new [] {@"UserTaskManagement.Index"}, trWidgetTasksTdCell1SumTasks.SeeMore);
                // The New1Gen element is placed in the header, while the padding div built next
                // holds the body content.
                var new1Gen = InitializeNew1GenElement(trWidgetTasksTdCell1SumTasks, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasks.HeaderChildElements.Add(new1Gen);
                var trWidgetTasksTdCell1SumTasksDivPadding = InitializeWidgetTasksCell1TasksPaddingElement(trWidgetTasksTdCell1SumTasks, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasks.ChildElements.Add(trWidgetTasksTdCell1SumTasksDivPadding);
                
                // Called last, after the header and body children are attached, so this final step
                // sees the complete widget tree for this item.
                InitializeSummaryWidgetElement(trWidgetTasksTdCell1SumTasks, item);
                return trWidgetTasksTdCell1SumTasks;
            }
            
            /// <summary>
            /// Wraps the body in a div with the PaddingTable class and inline overflow:hidden. The
            /// empty-state message is added before the task table, so the children are in that
            /// order.
            /// </summary>
            public virtual MVCViewDiv InitializeWidgetTasksCell1TasksPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                var trWidgetTasksTdCell1SumTasksDivPadding = new MVCViewDiv(null)
                {
                    Controller = this, 
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding", rowIdxWidgets),
                    CssClass = @"PaddingTable",
                    ParentElement = (MVCViewElement) parent
                };
                
                // Attribute keys and values are both wrapped, so this style is emitted as a style
                // attribute on the div, in addition to the CssClass.
                trWidgetTasksTdCell1SumTasksDivPadding.AddAttributes[new StringValueWrapper(@"style")] = new StringValueWrapper(@"overflow:hidden");
                trWidgetTasksTdCell1SumTasksDivPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var noTasksGen = InitializeNoTasksGenElement(trWidgetTasksTdCell1SumTasksDivPadding, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksDivPadding.ChildElements.Add(noTasksGen);
                var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksList = InitializeWidgetTasksCell1TasksPaddingTasksListElement(trWidgetTasksTdCell1SumTasksDivPadding, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksDivPadding.ChildElements.Add(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksList);
                return trWidgetTasksTdCell1SumTasksDivPadding;
            }
            
            /// <summary>
            /// Builds the empty-state span. Its text is the literal "No tasks", which is also used
            /// for the help text and the title.
            /// </summary>
            public virtual MVCViewSpan InitializeNoTasksGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                var noTasksGenLocalizableStringHelpMsg = new StringValueWrapper(@"No tasks");
                MVCViewSpan noTasksGen = new MVCViewSpan(@"BusinessLine.Tendering.BuyerDossierWorkArea.spnNoTasksGen@")
                {
                    Controller = this, 
                    Id = string.Format("spnNoTasksGen_{0}", rowIdxWidgets),
                    CssClass = @"WidgetNoContent",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (Model.TasksList.HasValue == false || Model.TasksList.Value.ChildNodesCount.Equals(0))),
                    ParentElement = (MVCViewElement) parent,
                    HelpText = (IValueWrapper<string>) (noTasksGenLocalizableStringHelpMsg),
                    Title = (IValueWrapper<string>) (noTasksGenLocalizableStringHelpMsg),
                    Text = (IValueWrapper<string>) (noTasksGenLocalizableStringHelpMsg)
                };
                
                // This only applies when the text is a format wrapper. Each format value is then
                // written into the data-sentencevalues attribute as JSON.
                if (noTasksGen.Text is StringFormatValueWrapper)
                {
                    var formatSentenceValues = new List<object>();
                    foreach (var val in ((StringFormatValueWrapper)noTasksGen.Text).Values)
                    {
                        // Each entry has an empty Formula, and a missing value becomes an empty
                        // string. For example, values "a" and a missing value give
                        // [{Formula:"",Value:"a"},{Formula:"",Value:""}].
                        formatSentenceValues.Add(new { Formula = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }
                    noTasksGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
                }
                return noTasksGen;
            }
            
            /// <summary>
            /// A full-width table whose only child is the task repeater, so the repeater's rows
            /// fill the widget body.
            /// </summary>
            public virtual MVCViewTable InitializeWidgetTasksCell1TasksPaddingTasksListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksList = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList", rowIdxWidgets),
                    Width = new System.Web.UI.WebControls.Unit(@"100%"),
                    ParentElement = (MVCViewElement) parent
                };
                
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var tasksListGen = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElement(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksList.ChildElements.Add(tasksListGen);
                return trWidgetTasksTdCell1SumTasksDivPaddingTblTasksList;
            }
            
            /// <summary>
            /// Builds the repeater that renders one row for each node in Model.TasksList. ValueNode
            /// is a delegate, so it reads Model.TasksList each time it is called. The element
            /// creator, by contrast, is handed the node reference as it stands at build time.
            /// </summary>
            public virtual MVCViewRepeater InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                MVCViewRepeater trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksList = new MVCViewRepeater(null)
                {
                    Controller = this, 
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList", rowIdxWidgets),
                    ValueNode = delegate { return Model.TasksList; },
                    ParentElement = (MVCViewElement) parent
                };
                
                // Runs once per task with that task's index and node. It builds a repeater element
                // for the index, adds exactly one item to it, and places the task row inside that
                // item.
                var tasksGen = new MVCViewRepeaterElementCreator<GetUserTaskByObjectKeyQueryResultSetModelValueNode>((rowIdxTasksList, tasksListItem) => {
                    var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElements = new MVCViewRepeaterElement(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksList, rowIdxTasksList)
                    {
                        Controller = this,
                    };
                    var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsItem = new MVCViewRepeaterElementItem(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElements)
                    {
                        
                        ParentElement = (MVCViewElement) trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElements
                    };
                    trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElements.Items.Add(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsItem);
                    // Both the task-level pair (tasksListItem, rowIdxTasksList) and the
                    // widget-level pair (item, rowIdxWidgets) are passed down. This lets inner Ids
                    // combine both indices and stay unique across widgets and tasks.
                    var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Gen = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Element(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsItem, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                    trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsItem.Elements.Add(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Gen);
                    return trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElements;
                });
                // Pairs the list node with the per-row callback. Its type arguments must match the
                // node type used by the callback above.
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetUserTaskByObjectKeyQueryResultSetModelValueNode, GetUserTaskByObjectKeyQueryResultSetModel>(Model.TasksList, tasksGen);
                
                // The node identifier is attached only when TasksList is not null and is enabled.
                // A null or disabled list leaves NodeId untouched.
                if (Model.TasksList != null && Model.TasksList.IsEnabled)
                {
                    // The identifier's Name is built with the same format as the repeater's Id, so
                    // the model node and the rendered repeater refer to one another by an
                    // identical string.
                    var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListNodeId = new MVCViewElementNodeIdentifier(Model.TasksList)
                    {
                        Name = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList", rowIdxWidgets),
                    };
                    Model.TasksList.NodeId = trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListNodeId;
                }
                return trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksList;
            }
            
            /// <summary>
            /// Builds one row per task. Its Id carries both indices, so widget 0 and task 4 produce
            /// "..._rpteElements_trRow1_4".
            /// </summary>
            public virtual MVCViewTableRow InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1 = new MVCViewTableRow(null)
                {
                    Controller = this, 
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxTasksList),
                    ParentElement = (MVCViewElement) parent
                };
                
                // The row gets a new cell collection holding a single cell.
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1.Cells = new MVCViewTableCellCollection();
                var tdCell1 = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1Element(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1.Cells.Add(tdCell1);
                return trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1;
            }
            
            /// <summary>
            /// Builds the single cell of the task row. Its only child is the inner task table, and
            /// its Id adds "_tdCell1" to the row Id.
            /// </summary>
            public virtual MVCViewTableCell InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1Element(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1 = new MVCViewTableCell(null)
                {
                    Controller = this, 
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxTasksList),
                    ParentElement = (MVCViewElement) parent
                };
                
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var tableTasks = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksElement(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1.ChildElements.Add(tableTasks);
                return trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1;
            }
            
            /// <summary>
            /// Builds the inner table inside the task cell. It holds one row, produced by the
            /// TableTasksRow1 method with the same task and widget indices, so the task's own
            /// content is nested one table deeper than the list table.
            /// </summary>
            public virtual MVCViewTable InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksElement(MVCViewElement parent, GetUserTaskByObjectKeyQueryResultSetModelValueNode tasksListItem, int rowIdxTasksList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
            {
                var trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1TblTableTasks = new MVCViewTable(null)
                {
                    Controller = this, 
                    Id = string.Format("trWidgetTasks_{0}_tdCell1_sumTasks_divPadding_tblTasksList_rptTasksList_rpteElements_trRow1_{1}_tdCell1_tblTableTasks", rowIdxWidgets, rowIdxTasksList),
                    ParentElement = (MVCViewElement) parent
                };
                
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1TblTableTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                var tableTasksRow1 = InitializeWidgetTasksCell1TasksPaddingTasksListTasksListElementsRow1Cell1TableTasksRow1Element(trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1TblTableTasks, tasksListItem, rowIdxTasksList, item, rowIdxWidgets);
                trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1TblTableTasks.ChildElements.Add(tableTasksRow1);
                return trWidgetTasksTdCell1SumTasksDivPaddingTblTasksListRptTasksListRpteElementsRow1Cell1TblTableTasks;
            }
        }
    }
}
