/*
 * Builds, for one evaluation item, a five-column grid of its function variables, with ids made
 * unique by the index of the item's repeater row. InitializeVariablesGridElement creates the grid
 * and its header columns, then hands the row creator a lambda that builds one row per variable
 * node. That lambda passes each cell's content to a virtual Initialize...Element method, giving it
 * the cell column as parent, the variable and its row index, and the parent item and its repeater
 * index. Two of those cell builders are defined here, for the variable name span and the data type
 * span. Each binds the span text to a value wrapper of the variable and, when that text is a
 * format wrapper, writes the format arguments to a data-sentencevalues attribute.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Client;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.BI.MvcLib.Models;
using Fenlalio.BI.MvcLib.Models.Controls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase.Criteria;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;


#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigViewControllerGenerated : BusinessLineControllerBase<EvaluationConfigViewModel>
    {
        /// <summary>
        /// Every id in the grid starts with the grid id. For repeater index 2 the grid id is
        /// "grdVariablesGrid_2" and the name header is "grdVariablesGrid_2_thNameColumn", so grids
        /// of different evaluation items do not collide.
        /// </summary>
        public virtual MVCViewGrid InitializeVariablesGridElement(MVCViewElement parent, EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            // One empty wrapper instance serves as both HelpText and Title of the grid.
            StringValueWrapper emptyHelpText = new StringValueWrapper("");
            
            // ValueNode is a lambda, so each call reads item.Value.Variables again through the
            // captured item rather than holding the node found at construction.
            MVCViewGrid grdVariablesGrid = new MVCViewGrid("BusinessLine.Tendering.EvaluationConfigView.grdVariablesGrid@")
            {
                Controller = this,
                Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems),
                ValueNode = () =>item.Value.Variables,
                CssClass = "FenlalioGrid",
                ParentElement = parent,
                HelpText = emptyHelpText,
                Title = emptyHelpText,
                TableCssClass = "FenlalioGrid",
                IsSelectable = false,
            };
            
            // Each header id is the grid id plus a "_th..." suffix. The row lambda sets the same
            // string as the HeaderId of the matching cell, so a header id and its HeaderId must
            // change together.
            MVCViewGridHeaderColumn thNameColumn =
                                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdNameColumnP2Gen@@")
                                            {
                            Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thNameColumn",
                            Text = new StringValueWrapper("Variable Name"),
                            DisplayOrderBy = false

                        };
            // Headers are added in the order name, data type, value assignment, boundaries, value.
            // The row lambda adds cells in the same order, and the two sequences should stay
            // matched.
            grdVariablesGrid.HeaderColumns.Add(thNameColumn);
            MVCViewGridHeaderColumn thDataTypeColumn =
                                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdDataTypeColumnP2Gen@@")
                                            {
                            Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thDataTypeColumn",
                            Text = new StringValueWrapper("Variable Data Type"),
                            DisplayOrderBy = false

                        };
            grdVariablesGrid.HeaderColumns.Add(thDataTypeColumn);
            MVCViewGridHeaderColumn thValueAssignment =
                                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdValueAssignmentP2Gen@@")
                                            {
                            Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thValueAssignment",
                            Text = new StringValueWrapper("Value Assignment"),
                            DisplayOrderBy = false

                        };
            grdVariablesGrid.HeaderColumns.Add(thValueAssignment);
            MVCViewGridHeaderColumn thBoundaries =
                                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdBoundariesP2Gen@@")
                                            {
                            Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thBoundaries",
                            Text = new StringValueWrapper("Boundaries"),
                            DisplayOrderBy = false

                        };
            grdVariablesGrid.HeaderColumns.Add(thBoundaries);
            MVCViewGridHeaderColumn thValueColumn =
                                    new MVCViewGridHeaderColumn("BusinessLine.Tendering.EvaluationConfigView.tdValueColumnP2Gen@@")
                                            {
                            Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thValueColumn",
                            Text = new StringValueWrapper("Value"),
                            DisplayOrderBy = false

                        };
            grdVariablesGrid.HeaderColumns.Add(thValueColumn);
            
            // The row creator walks item.Value.Variables and calls the lambda with each row index
            // and variable node. The rows are built by this lambda, not in the method body.
            grdVariablesGrid.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<MathFunctionVariableModelValueNode, MathFunctionVariableModel>(item.Value.Variables, (rowIdxVariablesGrid, variablesGridItem) =>
                {
                    // The row takes the grid's IsVisible value at the moment the row is built.
                    MVCViewGridRow tableRow = new MVCViewGridRow(grdVariablesGrid, rowIdxVariablesGrid)
                    {
                        Controller = this,
                        IsVisible = grdVariablesGrid.IsVisible
                    };
                    
                    MVCViewGridColumn nameColumnColumn = new MVCViewGridColumn(tableRow);
                    // The cell id is the grid id followed directly by "td_th...", with no
                    // separator after the index. For repeater index 2 this gives
                    // "grdVariablesGrid_2td_thNameColumn", while its HeaderId is
                    // "grdVariablesGrid_2_thNameColumn".
                    nameColumnColumn.Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "td_thNameColumn";
                    nameColumnColumn.HeaderId = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thNameColumn";
                    
                    tableRow.Columns.Add(nameColumnColumn);
                    // Cell builders are virtual and receive both row indexes and the parent item,
                    // so a derived controller can vary a cell by variable or by evaluation item.
                    MVCViewSpan EvaluationVariableName = this.InitializeEvaluationVariableNameElement(nameColumnColumn, variablesGridItem, rowIdxVariablesGrid
                        , item, rowIdxRepeaterEvaluationItems);
                    nameColumnColumn.Elements.Add(EvaluationVariableName);
                    
                    MVCViewGridColumn dataTypeColumnColumn = new MVCViewGridColumn(tableRow);
                    dataTypeColumnColumn.Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "td_thDataTypeColumn";
                    dataTypeColumnColumn.HeaderId = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thDataTypeColumn";
                    
                    tableRow.Columns.Add(dataTypeColumnColumn);
                    MVCViewSpan tdDataTypeColumnP2GenDataType = this.InitializeDataTypeColumnP2GenDataTypeElement(dataTypeColumnColumn, variablesGridItem, rowIdxVariablesGrid
                        , item, rowIdxRepeaterEvaluationItems);
                    dataTypeColumnColumn.Elements.Add(tdDataTypeColumnP2GenDataType);
                    
                    MVCViewGridColumn valueAssignmentColumn = new MVCViewGridColumn(tableRow);
                    valueAssignmentColumn.Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "td_thValueAssignment";
                    valueAssignmentColumn.HeaderId = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thValueAssignment";
                    
                    tableRow.Columns.Add(valueAssignmentColumn);
                    // The value assignment cell gets its content from the same kind of virtual
                    // builder, which returns a span.
                    MVCViewSpan td_P2Gen_ValueAssignmentTargetValue = this.InitializeValueAssignmentP2GenValueAssignmentElement(valueAssignmentColumn, variablesGridItem, rowIdxVariablesGrid
                        , item, rowIdxRepeaterEvaluationItems);
                    valueAssignmentColumn.Elements.Add(td_P2Gen_ValueAssignmentTargetValue);
                    
                    MVCViewGridColumn boundariesColumn = new MVCViewGridColumn(tableRow);
                    boundariesColumn.Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "td_thBoundaries";
                    boundariesColumn.HeaderId = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thBoundaries";
                    
                    tableRow.Columns.Add(boundariesColumn);
                    // The boundaries cell holds three elements in order: the bottom boundary span,
                    // a line break, then the top boundary span.
                    MVCViewSpan MinValue = this.InitializeBoundariesP2GenBottomBoundaryElement(boundariesColumn, variablesGridItem, rowIdxVariablesGrid
                        , item, rowIdxRepeaterEvaluationItems);
                    boundariesColumn.Elements.Add(MinValue);
                    MVCViewBreakline br = this.InitializeBoundariesP2GenbrElement(boundariesColumn, variablesGridItem, rowIdxVariablesGrid
                        , item, rowIdxRepeaterEvaluationItems);
                    boundariesColumn.Elements.Add(br);
                    MVCViewSpan MaxValue = this.InitializeBoundariesP2GenTopBoundaryElement(boundariesColumn, variablesGridItem, rowIdxVariablesGrid
                        , item, rowIdxRepeaterEvaluationItems);
                    boundariesColumn.Elements.Add(MaxValue);
                    
                    MVCViewGridColumn ValueColumn = new MVCViewGridColumn(tableRow);
                    ValueColumn.Id = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "td_thValueColumn";
                    ValueColumn.HeaderId = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems) + "_thValueColumn";
                    
                    tableRow.Columns.Add(ValueColumn);
                    // Unlike the other cells, the value cell holds a table element built by its
                    // own virtual method.
                    MVCViewTable EvaluationValueTable = this.InitializeValueColumnP2GenValTableElement(ValueColumn, variablesGridItem, rowIdxVariablesGrid
                        , item, rowIdxRepeaterEvaluationItems);
                    ValueColumn.Elements.Add(EvaluationValueTable);
                    
                    return tableRow;
                });
            
            // A node identifier named after the grid id is attached to the Variables node only
            // when the item has a value, Variables is not null and it is enabled. In any other
            // case NodeId is left as it was.
            if (item.HasValue && item.Value.Variables != null && item.Value.Variables.IsEnabled)
            {
                var identifier =
                    new MVCViewElementNodeIdentifier(item.Value.Variables);
                identifier.Name = string.Format("grdVariablesGrid_{0}", rowIdxRepeaterEvaluationItems);
                item.Value.Variables.NodeId = identifier;
            }
            
            return grdVariablesGrid;
        }
        
        /// <summary>
        /// Builds the variable name cell. Its id holds both indexes, so repeater row 1 and variable
        /// row 3 give "spnEvaluationVariableName_1_3".
        /// </summary>
        public virtual MVCViewSpan InitializeEvaluationVariableNameElement(MVCViewElement nameColumnColumn, MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid
            , EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            
            // Text is the variable's MultiLanguageCode wrapper when both the variable and that
            // code have values. Otherwise Text is null, and the attribute step below is skipped.
            var spnEvaluationVariableName = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnEvaluationVariableName_{0}_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid), 
                ParentElement = nameColumnColumn,
                Text = (variablesGridItem.HasValue && variablesGridItem.Value.MultiLanguageCode.HasValue ? variablesGridItem.Value.MultiLanguageCode : null)
            };
            // Only a StringFormatValueWrapper text gets the attribute. Plain wrappers and null
            // text fall through unchanged.
            if (spnEvaluationVariableName.Text is StringFormatValueWrapper sfValueWrapper)
            {
                // Collect tuple list to Include those tuples in a maintainable way
                List<object> tupleList = new List<object>();
                
                foreach (IValueWrapper<string> value in sfValueWrapper.Values)
                {
                    // Each format argument becomes a tuple whose first element is empty and whose
                    // second element is the argument's value, or an empty string when the argument
                    // has none. The list therefore keeps one entry per argument, in order.
                    tupleList.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                
                // Add Attribute
                spnEvaluationVariableName.Attributes["data-sentencevalues"] =
                                        JsonHelper.SerializeToHtmlAttribute(tupleList);
            }
            return spnEvaluationVariableName;
        }
        
        /// <summary>
        /// Builds the data type cell as a span keyed by the variable's data type under the
        /// VariableDataType screen code.
        /// </summary>
        public virtual MVCViewSpan InitializeDataTypeColumnP2GenDataTypeElement(MVCViewElement dataTypeColumnColumn, MathFunctionVariableModelValueNode variablesGridItem, int rowIdxVariablesGrid
            , EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
        {
            // AddIfNew records the VariableDataType screen code in IncludedScreenCodes, and this
            // call is repeated for every row of every grid.
            IncludedScreenCodes.AddIfNew((string.Format("Marketplace.TenderingSupport.VariableDataType")));
            // The span key ends with the string form of the data type value. A data type whose
            // string form is X gives "Marketplace.TenderingSupport.VariableDataType.X". This value
            // is read directly, before the HasValue checks used for Text.
            var tdDataTypeColumnP2GenDataType = new MVCViewSpan("Marketplace.TenderingSupport.VariableDataType." + (variablesGridItem.Value.DataType.Value.ToString()))
            {
                Controller = this,
                Id = string.Format("tdDataTypeColumnP2Gen_{0}_spnDataType_{1}", rowIdxRepeaterEvaluationItems, rowIdxVariablesGrid), 
                ParentElement = dataTypeColumnColumn,
                Text = (variablesGridItem.HasValue && variablesGridItem.Value.DataType.HasValue ? variablesGridItem.Value.DataType : null)
            };
            // This handles format wrapper text the same way as the name span: one tuple per
            // argument, with empty strings for arguments that have no value.
            if (tdDataTypeColumnP2GenDataType.Text is StringFormatValueWrapper sfValueWrapper)
            {
                // Collect tuple list to Include those tuples in a maintainable way
                List<object> tupleList = new List<object>();
                
                foreach (IValueWrapper<string> value in sfValueWrapper.Values)
                {
                    tupleList.Add(new Fenlalio.CommonLibrary.Tuple<string, string>(string.Empty, value.HasValue ? value.Value : string.Empty));
                }
                
                // Add Attribute
                tdDataTypeColumnP2GenDataType.Attributes["data-sentencevalues"] =
                                        JsonHelper.SerializeToHtmlAttribute(tupleList);
            }
            // The span is returned without being added anywhere. The row lambda adds it to the
            // data type cell's Elements.
            return tdDataTypeColumnP2GenDataType;
        }
    }
}
