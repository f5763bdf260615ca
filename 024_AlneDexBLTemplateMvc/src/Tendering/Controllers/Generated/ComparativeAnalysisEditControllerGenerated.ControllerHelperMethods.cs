/*
 * Builds part of the comparative analysis edit view as a tree of view elements: a fieldset for
 * budget groups under analysis, holding a table of a help-text row, a separator row and a fifth
 * row, plus a span for each lot row's description. Each void initializer creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, runs each child's
 * initializer, adds the child to its collection and registers itself with AddViewElementInstance.
 * A parent's field is assigned before its children are initialized, because each child reads that
 * field as its ParentElement when it is constructed. Visibility rules are delegates over Model,
 * evaluated when queried rather than at build time.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Validations;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Services.Contracts.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using AlneDex.CommonBusiness.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Request;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using System.Xml.Serialization;
using System.Linq;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class that is the base for the controller: 'ComparativeAnalysisEditController'. 
    /// Should not be used directly, insted use 'ComparativeAnalysisEditController'. 
    /// Class inherits from: "ProcedureDocumentControllerBase" .
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        #region Controller helper methods

        
        /// <summary>
        /// Method that initializes the element: 'spn LotDescription' from the supplied parent element: 'colDescriptionColumn'. 
        /// </summary>
        public virtual MVCViewSpan InitializeColDescriptionP2GenLotDescriptionElement(MVCViewElement colDescriptionColumn, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item, int rowIdxLotsOptions)
        {
            // This span is not cached in a field or registered with AddViewElementInstance: each
            // call returns a fresh instance, and the caller must attach it to the parent's
            // collection.
            MVCViewSpan spnLotDescription = new MVCViewSpan();
            spnLotDescription.Controller = this;
            // The row index makes the Id unique per lot row, e.g. rowIdxLotsOptions 3 gives
            // "tdColDescriptionP2Gen_spnLotDescription_3".
            spnLotDescription.Id = $"tdColDescriptionP2Gen_spnLotDescription_{rowIdxLotsOptions}";
            spnLotDescription.ParentElement = colDescriptionColumn;
            // Text is set only when both the node and its Description have values; otherwise it
            // stays null, so the type check below fails and no data-sentencevalues attribute is
            // written.
            spnLotDescription.Text = item.HasValue  && item.Value.Description.HasValue ? item.Value.Description : null;
            
            // Only format wrappers carry placeholder values, so the extra attribute is built for
            // those alone.
            if(spnLotDescription.Text is StringFormatValueWrapper)
            {
                // Each format value becomes an anonymous object with an empty Element and the
                // value or an empty string when missing, e.g. values (v1, missing) give
                // [{Element:"",Value:v1},{Element:"",Value:""}].
                var sentenceValues = new List<object>();
                var wrapper = spnLotDescription.Text as StringFormatValueWrapper;
                foreach(var value in wrapper.Values)
                {
                    sentenceValues.Add(new 
                    { 
                        Element = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty 
                    });
                }
    
                // The list is serialized into one HTML attribute, in the same order as
                // wrapper.Values.
                spnLotDescription.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }
            
            return spnLotDescription;
        }

        /// <summary>
        /// Method that initializes the element: 'fds GroupsUnderAnalysisP2Gen'. 
        /// </summary>
        public virtual void InitializeGroupsUnderAnalysisP2GenElement()
        {
            // The null check makes repeated calls do nothing once the fieldset exists, so the
            // subtree is built and registered only once.
            if(_fdsGroupsUnderAnalysisP2Gen == null)
            {
                  // One wrapper instance serves as help text, title and legend, so all three show
                  // the same text.
                  var fdsGroupsUnderAnalysisP2Gen_title = new StringValueWrapper("Budget Group Under Analysis");
                        
                    
                    // ParentElement reads _trMainTdCell1 at this moment, so that cell must already
                    // be initialized or the fieldset gets a null parent.
                    _fdsGroupsUnderAnalysisP2Gen = 
                        new MVCViewFieldSet("BusinessLine.Tendering.ComparativeAnalysisEdit.fdsGroupsUnderAnalysisP2Gen")
                        {
                            Controller = this, 
                            Id = "fdsGroupsUnderAnalysisP2Gen", 
                            IsVisible = new DelegateValueWrapper<bool?>(() => 
    { 
        // Visible only when BudgetGroupsToCompare has a value with at least one child node and
        // IsBudgetGroupComparativeAnalysis holds a value equal to true; Equals(object, object)
        // against a boxed true is false for both false and null.
        return Model.BudgetGroupsToCompare.HasValue && Model.BudgetGroupsToCompare.Value.ChildNodesCount > 0 
            && Model.IsBudgetGroupComparativeAnalysis.HasValue && Equals(Model.IsBudgetGroupComparativeAnalysis.Value.Value, true);
    } ), 
                            ParentElement = _trMainTdCell1,
                            HelpText = fdsGroupsUnderAnalysisP2Gen_title, 
                            Title = fdsGroupsUnderAnalysisP2Gen_title,
                            Legend = fdsGroupsUnderAnalysisP2Gen_title,
                            SentenceCode = "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsGroupsUnderAnalysisP2Gen.ScreenElementHelpText"
                        };

                        // The child collection must exist before the child table is added to it.
                        _fdsGroupsUnderAnalysisP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The table initializer reads _fdsGroupsUnderAnalysisP2Gen as its parent,
                        // which is why it runs after the field is assigned above; called directly
                        // beforehand it would capture a null parent and then be skipped here.
                        InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableElement();
                        // Adds whatever instance the initializer left in the field, including one
                        // created by an earlier direct call.
                        _fdsGroupsUnderAnalysisP2Gen.ChildElements.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable); 
        
         
        // The key is the name under which this element can be looked up later; each element in
        // this file uses its own key.
        AddViewElementInstance("GroupsUnderAnalysisP2Gen", _fdsGroupsUnderAnalysisP2Gen); 
                    
            }

        }

        /// <summary>
        /// Method that initializes the element: 'tbl RepliesBudgetGroupsUnderAnalysisTable'. 
        /// </summary>
        public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableElement()
        {
            if(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable == null)
            {
                        // Like the fieldset, the table is built once and cached in its field; its
                        // ParentElement is the fieldset field, read now.
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable = 
                            new MVCViewTable()
                            {
                                Controller = this, 
                                Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable", 
                                
                                CssClass = "Form", 
                                
                                ParentElement = _fdsGroupsUnderAnalysisP2Gen 
                            };

                        // The three rows are added in the order help text, separator, Row5, which
                        // is the order they appear in the table's collection.
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Each row initializer runs before its Add so the row field is set; the
                        // rows read the table field as parent, already assigned above.
                        InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableHelpTextElement(); 
                _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable.ChildElements.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText);
                        InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableSeparatorElement(); 
                _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable.ChildElements.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator);
                        InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Element(); 
                _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable.ChildElements.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5);
         
        // Registered after its rows are attached, so the registered table already holds all three
        // children.
        AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTable", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable); 
                    
            }

        }

        /// <summary>
        /// Method that initializes the element: 'tr HelpText'. 
        /// </summary>
        public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableHelpTextElement()
        {
            if(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText == null)
            {
                        // The help-text row's IsVisible delegate shows it only when
                        // CurrentAnalysis.Value.IsNew compares equal to true, and is re-evaluated
                        // each time visibility is asked for.
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText = 
                            new MVCViewTableRow()
                            {
                                Controller = this, 
                                Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trHelpText", 
                                
                                IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAnalysis.Value.IsNew == true; } ), 
                                
                                ParentElement = _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable 
                            };

                        // Rows hold their children in Cells, not ChildElements, so the cell
                        // collection is created before the cell is added.
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText.Cells = new MVCViewTableCellCollection();
                        // The help cell reads this row's field as its parent, which is set just
                        // above.
                        InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableHelpTextCellHelpElement(); 
                _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText.Cells.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp);
         
        // Registered once, under its own key, together with its single cell.
        AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableHelpText", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText); 
                    
            }

        }

        /// <summary>
        /// Method that initializes the element: 'td CellHelp'. 
        /// </summary>
        public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableHelpTextCellHelpElement()
        {
            // The help cell caches itself like the others; its parent is the help-text row field.
            if(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp == null)
            {
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp = 
                            new MVCViewTableCell()
                            {
                                Controller = this, 
                                Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trHelpText_tdCellHelp", 
                                
                                
                                ParentElement = _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpText 
                            };

                        // The cell gets a child collection because it holds the instruction span.
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The span initializer reads this cell's field as ParentElement, so the
                        // cell must be assigned first.
                        InitializePleaseSelectWhichBudgetGroupYoGenElement(); 
                _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp.ChildElements.Add(_spnPleaseSelectWhichBudgetGroupYoGen);
         
        // Registered after its span has been attached.
        AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableHelpTextCellHelp", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp); 
                    
            }

        }

        /// <summary>
        /// Method that initializes the element: 'spn PleaseSelectWhichBudgetGroupYoGen'. 
        /// </summary>
        public virtual void InitializePleaseSelectWhichBudgetGroupYoGenElement()
        {
            // Unlike the lot description span, this span is cached and registered once rather than
            // built per row.
            if(_spnPleaseSelectWhichBudgetGroupYoGen == null)
            {
                  // A single wrapper is used for help text, title and the visible text.
                  var spnPleaseSelectWhichBudgetGroupYoGen_title = new StringValueWrapper("Please, select which Budget Group you would like to analyse.");
                        
                        // The object initializer sets help text and title; Text is assigned
                        // separately right after it.
                        _spnPleaseSelectWhichBudgetGroupYoGen = 
                            new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnPleaseSelectWhichBudgetGroupYoGen")
                            {
                                Controller = this, 
                                Id = "spnPleaseSelectWhichBudgetGroupYoGen", 
                                ParentElement = _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrHelpTextTdCellHelp, 
                                HelpText = spnPleaseSelectWhichBudgetGroupYoGen_title,
                                Title = spnPleaseSelectWhichBudgetGroupYoGen_title
                            };

                        // Text is set after construction so the format check below sees the final
                        // value.
                        _spnPleaseSelectWhichBudgetGroupYoGen.Text = spnPleaseSelectWhichBudgetGroupYoGen_title;

                // The sentence-values attribute is written only if the assigned wrapper is a
                // StringFormatValueWrapper, with the same conversion as for the lot description
                // span.
                if(_spnPleaseSelectWhichBudgetGroupYoGen.Text is StringFormatValueWrapper)
                {
                    // Each placeholder value maps to an object with an empty Element and the
                    // value, or an empty string when it has none.
                    var sentenceValues = new List<object>();
                    var wrapper = _spnPleaseSelectWhichBudgetGroupYoGen.Text as StringFormatValueWrapper;
                    foreach(var value in wrapper.Values)
                    {
                        sentenceValues.Add(new 
                        { 
                            Element = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty 
                        });
                    }
    
                    // Serialized into the span's data-sentencevalues attribute, keeping the order
                    // of the wrapper's values.
                    _spnPleaseSelectWhichBudgetGroupYoGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                            
        // Registered once the attribute, if any, has been added.
        AddViewElementInstance("PleaseSelectWhichBudgetGroupYoGen", _spnPleaseSelectWhichBudgetGroupYoGen); 

                    
            }

        }

        /// <summary>
        /// Method that initializes the element: 'tr Separator'. 
        /// </summary>
        public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableSeparatorElement()
        {
            // The separator row holds one cell and has no visibility delegate, so it always takes
            // the table's visibility.
            if(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator == null)
            {
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator = 
                            new MVCViewTableRow()
                            {
                                Controller = this, 
                                Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trSeparator", 
                                
                                
                                ParentElement = _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable 
                            };

                        // Cells is created before the cell initializer so the Add below has a
                        // collection to add to.
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator.Cells = new MVCViewTableCellCollection();
                        // The separator cell takes this row's field as its parent, so the row must
                        // be assigned first.
                        InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableSeparatorSeparatorElement(); 
                _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator.Cells.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparatorTdSeparator);
         
        // Registered after its cell has been attached.
        AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableSeparator", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator); 
                    
            }

        }

        /// <summary>
        /// Method that initializes the element: 'td Separator'. 
        /// </summary>
        public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableSeparatorSeparatorElement()
        {
            // No ChildElements collection is assigned to this cell, so it stays without children.
            if(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparatorTdSeparator == null)
            {
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparatorTdSeparator = 
                            new MVCViewTableCell()
                            {
                                Controller = this, 
                                Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trSeparator_tdSeparator", 
                                
                                
                                ParentElement = _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparator 
                            };

         
        // Registered even though it has no content, so it can be found by key like the other
        // elements.
        AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableSeparatorSeparator", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrSeparatorTdSeparator); 
                    
            }

        }

        /// <summary>
        /// Method that initializes the element: 'tr Row5'. 
        /// </summary>
        public virtual void InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Element()
        {
            // Row5 has one cell and no visibility delegate of its own.
            if(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5 == null)
            {
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5 = 
                            new MVCViewTableRow()
                            {
                                Controller = this, 
                                Id = "fdsGroupsUnderAnalysisP2Gen_tblRepliesBudgetGroupsUnderAnalysisTable_trRow5", 
                                
                                
                                ParentElement = _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTable 
                            };

                        // The cell collection is created before the cell initializer runs.
                        _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5.Cells = new MVCViewTableCellCollection();
                        // The cell initializer is called first so that its field is set when it is
                        // added on the next line.
                        InitializeGroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5Cell1Element(); 
                _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5.Cells.Add(_fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5TdCell1);
         
        // Registered last, after its cell is in place, which is the same order every void
        // initializer here follows.
        AddViewElementInstance("GroupsUnderAnalysisP2GenRepliesBudgetGroupsUnderAnalysisTableRow5", _fdsGroupsUnderAnalysisP2GenTblRepliesBudgetGroupsUnderAnalysisTableTrRow5); 
                    
            }

        }
        #endregion
    }}
