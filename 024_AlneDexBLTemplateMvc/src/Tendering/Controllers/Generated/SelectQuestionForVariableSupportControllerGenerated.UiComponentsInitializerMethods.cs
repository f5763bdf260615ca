/*
 * Lazily builds part of the view element tree for the screen where a question is picked as the
 * value source of an evaluation variable. It creates a help text span and a line break in the help
 * text cell, and a table row whose single cell holds a grid of the model's filtered questions.
 * Each initializer does nothing when its backing field is already set, so repeated calls keep the
 * existing element. The row initializer calls the cell initializer, which calls the grid
 * initializer, each only after its own field is assigned so the child can link back to it as
 * parent. Grid rows are not built here; a row creator is installed that later yields one
 * four-column row per question item.
 */
using System.Collections.Generic;

using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.ReferenceData.Mvc.Client.Controls;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using System;


using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Configuration;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Configuration;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel>
    {
    
    #region UI Components initializer methods
    
        /// <summary>
        /// Initializes Varaible Help Text element
        /// </summary>
        public virtual void InitializeVaribaleHelpTextElement()
        {
            // The null check makes this initializer idempotent: a second call leaves the already
            // configured span untouched.
            if (this._spnVaribaleHelpText == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text below, so all three
                // show the same sentence and the type test on Text further down inspects exactly
                // this object.
                var contentValue = new StringValueWrapper("Please, select the question that will be the source of the value of the selected variable.");
                this._spnVaribaleHelpText = new MVCViewSpan("BusinessLine.Tendering.SelectQuestionForVariable.spnVaribaleHelpText");
                { // Initialization of property '_spnVaribaleHelpText'
                    this._spnVaribaleHelpText.Controller = this;
                    this._spnVaribaleHelpText.Id = "spnVaribaleHelpText";
                    // ParentElement receives whatever the help text cell field holds at the moment
                    // of this call; if that cell has not been created yet, the span gets a null
                    // parent.
                    this._spnVaribaleHelpText.ParentElement = this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1;
                    this._spnVaribaleHelpText.HelpText = contentValue;
                    this._spnVaribaleHelpText.Title = contentValue;
                    this._spnVaribaleHelpText.Text = contentValue;
                }
            
                // The sentence-values attribute is produced only when Text is a format wrapper;
                // for any other wrapper type the span carries no data-sentencevalues attribute.
                if (this._spnVaribaleHelpText.Text is StringFormatValueWrapper)
                {
                    // Each entry becomes one anonymous object, kept in the same order as the
                    // format wrapper's Values.
                    var sentenceValues = new List<object>();
                    var strFormTitleForVariable = 
                            this._spnVaribaleHelpText.Text as StringFormatValueWrapper;
                
                    foreach (var value in strFormTitleForVariable.Values)
                    {
                        // A value without HasValue contributes an empty spnSplit rather than being
                        // skipped, so the list length always equals the number of format values;
                        // for example values "A" and an empty slot give two entries, the second
                        // with spnSplit empty.
                        sentenceValues.Add(new
                                            {
                                                liText = string.Empty,
                                                spnSplit = value.HasValue ? value.Value : string.Empty
                                            });
                    }
                
                    // The list is serialized through JsonHelper into a form suitable for an HTML
                    // attribute and stored under the data-sentencevalues key, overwriting any
                    // earlier value for that key.
                    this._spnVaribaleHelpText.Attributes["data-sentencevalues"] = 
                            JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    
    
        /// <summary>
        /// Initializes VariableSettings Table Settings Help Text Cell 1 br element
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsHelpTextCell1brElement()
        {
            // As with the span, the break is created once and later calls reuse it.
            if (this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr == null)
            {
                this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr = new MVCViewBreakline();
                { // Initialization of property '_fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr'
                    this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr.Controller = this;
                    this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr.Id = "fdsVariableSettings_tblTableSettings_trHelpText_tdCell1_brkbr";
                    // The break shares its parent cell with the help text span, so both end up in
                    // the same help text cell of the settings table.
                    this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1Brkbr.ParentElement = this._fdsVariableSettingsTblTableSettingsTrHelpTextTdCell1;
                }
            }
        }
    
    
        /// <summary>
        /// Initializes VariableSettings Table Settings Row Grid element
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowGridElement()
        {
            // Creating the row also creates its only cell and the grid inside it, so calling this
            // one method is enough to build the whole grid branch.
            if (this._fdsVariableSettingsTblTableSettingsTrRowGrid == null)
            {
                this._fdsVariableSettingsTblTableSettingsTrRowGrid = new MVCViewTableRow();
                { // Initialization of property '_fdsVariableSettingsTblTableSettingsTrRowGrid'
                    this._fdsVariableSettingsTblTableSettingsTrRowGrid.Controller = this;
                    this._fdsVariableSettingsTblTableSettingsTrRowGrid.Id = "fdsVariableSettings_tblTableSettings_trRowGrid";
                    // The delegate is evaluated each time visibility is read, not once here, so
                    // the row appears or disappears as the edited variable's value assignment
                    // changes; it is visible only while that assignment equals Question, and
                    // object.Equals yields false when the left side is null.
                    this._fdsVariableSettingsTblTableSettingsTrRowGrid.IsVisible = 
                                    new DelegateValueWrapper<bool?>(() => { return 
                                                                                    object.Equals
                                                                                ( 
                                                                                      base.Model.VariableInEdition.Value.ValueAssignment.Value
                                                                                    , ValueAssignmentTypeDataContract.Question
                                                                                );
                                                                     });
                    // The row hangs under the settings table field as it stands at this moment, so
                    // that table should exist before this call for the link to be set.
                    this._fdsVariableSettingsTblTableSettingsTrRowGrid.ParentElement = this._fdsVariableSettingsTblTableSettings;
                    { // Initialization of property 'Cells'
                        // A fresh collection is assigned before adding, which is safe only because
                        // the whole block runs just once per null field.
                        this._fdsVariableSettingsTblTableSettingsTrRowGrid.Cells = new MVCViewTableCellCollection();
                        // The cell initializer must run before the Add below, otherwise a null
                        // cell would be added; it also reads the row field, already assigned
                        // above, to set the cell's parent.
                        InitializeVariableSettingsTableSettingsRowGridCell1Element();
                        this._fdsVariableSettingsTblTableSettingsTrRowGrid.Cells.Add(this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1);
                    }
                }
            }
        }
    
    
        /// <summary>
        /// Initializes VariableSettings Table Settings Row Grid Cell 1 element
        /// </summary>
        public virtual void InitializeVariableSettingsTableSettingsRowGridCell1Element()
        {
            if (this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1 == null)
            {
                // The cell is created before its children so the grid initializer can point back
                // to it through the field.
                this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1 = new MVCViewTableCell();
                { // Initialization of property '_fdsVariableSettingsTblTableSettingsTrRowGridTdCell1'
                    this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.Controller = this;
                    this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.Id = "fdsVariableSettings_tblTableSettings_trRowGrid_tdCell1";
                    this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowGrid;
                    // A span of three columns lets this single cell stretch across the table's
                    // three-column layout.
                    this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.ColumnSpan = new IntValueWrapper(3);
                    { // Initialization of property 'ChildElements'
                        this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Called after the cell field is assigned, so the grid's ParentElement
                        // points at this cell; the grid field is then non-null for the Add that
                        // follows.
                        InitializeGridQuestionsElement();
                        this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.ChildElements.Add(this._grdGridQuestions);
                    }
                    this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1.ColumnSpan = new IntValueWrapper(3);
                }
            }
        }
    
    
        /// <summary>
        /// Initializes Grid Questions element
        /// </summary>
        public virtual void InitializeGridQuestionsElement()
        {
            // The grid and its headers, row creator and node identifier are all configured once,
            // inside this null check.
            if (this._grdGridQuestions == null)
            {
                var labelValue = new StringValueWrapper(@"");
                this._grdGridQuestions = new MVCViewGrid("BusinessLine.Tendering.SelectQuestionForVariable.grdGridQuestions");
                { // Initialization of property '_grdGridQuestions'
                    this._grdGridQuestions.Controller = this;
                    this._grdGridQuestions.Id = "grdGridQuestions";
                    // ValueNode is a lambda, so the question list is read from the model each time
                    // the grid asks for it, not captured now.
                    this._grdGridQuestions.ValueNode = () => { return 
                                                                    base.Model.FilteredQuestionListForVariable;
                                                         };
                    this._grdGridQuestions.ParentElement = this._fdsVariableSettingsTblTableSettingsTrRowGridTdCell1;
                    this._grdGridQuestions.HelpText = labelValue;
                    this._grdGridQuestions.Title = labelValue;
                    this._grdGridQuestions.TableCssClass = "FenlalioGrid";
                    // Rows cannot be selected through the grid's own selection; a separate select
                    // element is placed in the first column of each row instead.
                    this._grdGridQuestions.IsSelectable = false;
                    { // Initialization of property 'HeaderColumns'
                        { // Adding element thSelectCol
                            
                                // Four header columns are added in this order: select, question
                                // label, question type and lot; the cell columns built per row use
                                // the same order and refer back to these Ids through HeaderId.
                                var thSelectCol = new MVCViewGridHeaderColumn();
                                { // Initialization of property 'thSelectCol'
                                    thSelectCol.Id = "grdGridQuestions_thSelectCol";
                                    thSelectCol.Text = new StringValueWrapper(
                                                        @"");
                                    // Ordering by this header is turned off; every header in this
                                    // grid sets DisplayOrderBy to false.
                                    thSelectCol.DisplayOrderBy = false;
                                    thSelectCol.Width = new Unit(
                                                            "5%");
                                }
                                // The header is added to the grid's existing HeaderColumns
                                // collection, which is expected to be created by the grid
                                // constructor since it is never assigned here.
                                this._grdGridQuestions.HeaderColumns.Add(thSelectCol);
                            
                        }
                        { // Adding element thContentCol
                            
                                var thContentCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectQuestionForVariable.tdContentCol1P2Gen@");
                                { // Initialization of property 'thContentCol'
                                    thContentCol.Id = "grdGridQuestions_thContentCol";
                                    thContentCol.Text = new StringValueWrapper(
                                                        @"Question Label");
                                    thContentCol.DisplayOrderBy = false;
                                    // Together with the select column's 5%, this leaves 25% of the
                                    // width for the type and lot columns, which set no width of
                                    // their own.
                                    thContentCol.Width = new Unit("70%");
                                }
                                this._grdGridQuestions.HeaderColumns.Add(thContentCol);
                            
                        }
                        { // Adding element thTypeCol
                            
                                var thTypeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectQuestionForVariable.tdTypeCol1P2Gen@");
                                { // Initialization of property 'thTypeCol'
                                    thTypeCol.Id = "grdGridQuestions_thTypeCol";
                                    thTypeCol.Text = new StringValueWrapper(
                                                        @"Question Type");
                                    thTypeCol.DisplayOrderBy = false;
                                }
                                this._grdGridQuestions.HeaderColumns.Add(thTypeCol);
                            
                        }
                        { // Adding element thLotCol
                            
                                var thLotCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.SelectQuestionForVariable.tdLotCol1P2Gen@");
                                { // Initialization of property 'thLotCol'
                                    thLotCol.Id = "grdGridQuestions_thLotCol";
                                    thLotCol.Text = new StringValueWrapper(
                                                        @"Lot");
                                    // The lot header shows only when Lots has a value with at
                                    // least one entry: Lots with zero items hides it, Lots with
                                    // two items shows it; Count() walks the sequence on each
                                    // evaluation.
                                    thLotCol.IsVisible = new DelegateValueWrapper<bool?>(() => { return 
                                                                                                        base.Model.Lots.HasValue && 
                                                                                                        !(base.Model.Lots.Value.Count() < 1);
                                                                                         });
                                    thLotCol.DisplayOrderBy = false;
                                }
                                this._grdGridQuestions.HeaderColumns.Add(thLotCol);
                            
                        }
                    }
                    { // Initialization of property 'RowCreator'
                        
                            // The creator is invoked with a row index and one question item and
                            // returns a complete row; each column's content element is built by a
                            // per-item initializer that receives the column, the item and the
                            // index.
                            var rowCreatorQuestions = new MVCViewGridRowCreator<QuestionHelperModelValueNode>((int rowIdxGridQuestions, QuestionHelperModelValueNode item) =>
                            {
                                // The row is bound to the grid field and to its index, so each row
                                // knows its position in the grid.
                                var rowGridQuestions = new MVCViewGridRow(_grdGridQuestions,
                                        rowIdxGridQuestions);
                                { // Initialization of property 'rowGridQuestions'
                                    rowGridQuestions.Controller = this;
                                    // The row takes the grid's IsVisible wrapper as it is when the
                                    // row is created; replacing the grid's wrapper afterwards does
                                    // not affect rows already built.
                                    rowGridQuestions.IsVisible = this._grdGridQuestions.IsVisible;
                                    { // Adding Column tdSelectCol
                                    
                                            // The select column is the first of four added to the
                                            // row, matching the first header column.
                                            var tdSelectCol = new MVCViewGridColumn(rowGridQuestions);
                                            { // Initialization of property 'tdSelectCol'
                                                tdSelectCol.Id = "grdGridQuestionstd_thSelectCol";
                                                // HeaderId ties this cell to the header with the
                                                // same Id, which is how cell and header are matched
                                                // up.
                                                tdSelectCol.HeaderId = "grdGridQuestions_thSelectCol";
                                                tdSelectCol.Width = new Unit("5%");
                                            }
                                            rowGridQuestions.Columns.Add(tdSelectCol);
                                            { // Adding Element element selectColSelectElement
                                            
                                                    // The select element is built per item and row
                                                    // index, so each row gets its own element bound to
                                                    // its question.
                                                    var selectColSelectElement = InitializeGridQuestionsSelectColSelectElement(tdSelectCol, item, rowIdxGridQuestions);
                                                
                                                tdSelectCol.Elements.Add(selectColSelectElement);
                                            }
                                        
                                    }
                                    { // Adding Column tdContentCol
                                    
                                            var tdContentCol = new MVCViewGridColumn(rowGridQuestions);
                                            { // Initialization of property 'tdContentCol'
                                                tdContentCol.Id = "grdGridQuestionstd_thContentCol";
                                                tdContentCol.HeaderId = "grdGridQuestions_thContentCol";
                                                tdContentCol.Width = new Unit("70%");
                                            }
                                            rowGridQuestions.Columns.Add(tdContentCol);
                                            { // Adding Element element Content1P2GenContentElement
                                            
                                                    // The question label element for this item fills the
                                                    // wide 70% content column.
                                                    var content1P2GenContentElement = InitializeContentCol1P2GenContentElement(tdContentCol, item, rowIdxGridQuestions);
                                                
                                                tdContentCol.Elements.Add(content1P2GenContentElement);
                                            }
                                        
                                    }
                                    { // Adding Column tdTypeCol
                                    
                                            var tdTypeCol = new MVCViewGridColumn(rowGridQuestions);
                                            { // Initialization of property 'tdTypeCol'
                                                tdTypeCol.Id = "grdGridQuestionstd_thTypeCol";
                                                tdTypeCol.HeaderId = "grdGridQuestions_thTypeCol";
                                            }
                                            rowGridQuestions.Columns.Add(tdTypeCol);
                                            { // Adding Element element TypeCol1P2GenQuestionTypeElement
                                            
                                                    // The type column has no width set, matching its
                                                    // header column, which also has none.
                                                    var typeCol1P2GenQuestionTypeElement = InitializeTypeCol1P2GenQuestionTypeElement(tdTypeCol, item, rowIdxGridQuestions);
                                                
                                                tdTypeCol.Elements.Add(typeCol1P2GenQuestionTypeElement);
                                            }
                                        
                                    }
                                    { // Adding Column tdLotCol
                                    
                                            var tdLotCol = new MVCViewGridColumn(rowGridQuestions);
                                            { // Initialization of property 'tdLotCol'
                                                tdLotCol.Id = "grdGridQuestionstd_thLotCol";
                                                tdLotCol.HeaderId = "grdGridQuestions_thLotCol";
                                                // This test repeats the lot header's visibility rule
                                                // so that cells and header are shown or hidden
                                                // together and the columns stay aligned.
                                                tdLotCol.IsVisible = new DelegateValueWrapper<bool?>(() => { return 
                                                                                                                     base.Model.Lots.HasValue && 
                                                                                                                    !(base.Model.Lots.Value.Count() < 1);
                                                                                                    });
                                            }
                                            rowGridQuestions.Columns.Add(tdLotCol);
                                            { // Adding Element element QuestionLotElement
                                            
                                                    // The lot element is still built and attached when
                                                    // the lot column is hidden; only the column's
                                                    // visibility is controlled by the delegate above.
                                                    var questionLotElement = InitializeQuestionLotElement(tdLotCol, item, rowIdxGridQuestions);
                                                
                                                tdLotCol.Elements.Add(questionLotElement);
                                            }
                                        
                                    }
                                }
                                // The finished row, with its four columns in header order, is
                                // handed back to the rows creator.
                                return rowGridQuestions;
                            });
                        
                        // Unlike ValueNode, the list is passed here as a value, so the rows
                        // creator keeps the list object the model held at initialization time even
                        // if the model later holds a different one.
                        this._grdGridQuestions.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<QuestionHelperModelValueNode, QuestionHelperModel>(base.Model.FilteredQuestionListForVariable, rowCreatorQuestions);
                    }
                    // A node identifier is attached only when the list exists and is enabled;
                    // otherwise the list's NodeId is left as it was.
                    if (!object.ReferenceEquals(base.Model.FilteredQuestionListForVariable, null) && base.Model.FilteredQuestionListForVariable.IsEnabled)
                    {
                        // The identifier is named after the grid Id, linking the model's question
                        // list to this grid element.
                        var nodeIdFilteredQuestionListForVariableId = new MVCViewElementNodeIdentifier(base.Model.FilteredQuestionListForVariable) { Name = "grdGridQuestions" };
                        base.Model.FilteredQuestionListForVariable.NodeId = nodeIdFilteredQuestionListForVariableId;
                    }
                }
            }
        }
    #endregion
    }
}
