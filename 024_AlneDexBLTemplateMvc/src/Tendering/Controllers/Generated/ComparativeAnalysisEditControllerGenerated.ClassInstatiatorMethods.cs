/*
 * Builds the empty-row cells of the comparative analysis resume grid, and the span inside each
 * cell, as view elements owned by this controller. Each element is created once into its backing
 * field and then registered with AddViewElementInstance. Cell initializers call their span
 * initializer, put the span into the cell's ChildElements, and register the cell after the span.
 * Span initializers read the parent cell from its field, so the row must be built before its cells
 * and each cell before its span. When a span's Text holds a StringFormatValueWrapper, its pieces
 * are copied into a data-sentencevalues attribute as JSON.
 */
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Builders;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        #region Class Instatiator Methods
        /// <summary>
        /// Initializes an instance from MVCViewSpan class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell7_spnEmptySpan7"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell7EmptySpan7Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7 == null)
            {
                #pragma warning disable 219
                // ParentElement is read from the cell field at this moment and is never set again.
                // If this method runs before the cell 7 field is assigned, the span keeps a null
                // parent, and later calls skip this block because of the null guard.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7 = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell7_spnEmptySpan7",
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7
                };
                #pragma warning restore 219
                // Populate the 'data-sentencevalues' attribute if the Text property is a sentence wrapper
                if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7.Text is StringFormatValueWrapper)
                {
                    // The list holds anonymous objects, so each entry serializes with exactly the
                    // two property names Condition and Value.
                    List<object> sentencePieces = new List<object>();
                    // Here the cast cannot yield null, because the enclosing is check has already
                    // confirmed the type of Text.
                    StringFormatValueWrapper ct = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7.Text as StringFormatValueWrapper;
                    // Map content pieces
                    foreach (IValueWrapper<string> contentPiece in ct.Values)
                    {
                        // Every piece gets an empty Condition. A piece with no value becomes an
                        // empty string rather than null. For pieces "A" and an unset one, the list
                        // holds { Condition "", Value "A" } then { Condition "", Value "" }.
                        sentencePieces.Add(new 
                        {
                            Condition = string.Empty,
                            Value = contentPiece.HasValue ? contentPiece.Value : string.Empty
                        });
                    }
                    // The list is stored in the same order as ct.Values. An empty Values
                    // collection still writes the attribute, holding an empty list.
                    _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePieces);
                }
                // The registration key drops the tbl, tr, td and spn prefixes and underscores of
                // Id. This span is registered as
                // "ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell7EmptySpan7", so a lookup
                // must use this key, not the Id. This runs only on first creation, so repeated
                // calls never register twice.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell7EmptySpan7", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7SpnEmptySpan7);
            }
        }
        #region Initialization of ViewElement: tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell8
        /// <summary>
        /// Initializes an instance from MVCViewTableCell class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell8"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8 == null)
            {
                #pragma warning disable 219
                // The cell's parent is whatever the row field holds at this moment, so the row
                // must be built first. The "120px" string is parsed by
                // System.Web.UI.WebControls.Unit into a pixel width of 120. ChildElements starts
                // empty so the span can be added below.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell8",
                    CssClass = "EmptyCell",
                    Width = new System.Web.UI.WebControls.Unit("120px"),
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                #pragma warning restore 219
                
                // Call Initialization methods of direct ChildElements
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8EmptySpan8Element();
                
                // Add direct ChildElements to this element
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8);
                
                // Registration comes last, after the span is attached. Whoever fetches
                // "ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8" therefore receives the
                // cell with its child already in place.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8);
            }
        }
        /// <summary>
        /// Initializes an instance from MVCViewSpan class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell8_spnEmptySpan8"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8EmptySpan8Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8 == null)
            {
                #pragma warning disable 219
                // This span runs from inside the cell 8 initializer, after the cell field has been
                // assigned. Its ParentElement therefore points at the new cell rather than at
                // null.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8 = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell8_spnEmptySpan8",
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8
                };
                #pragma warning restore 219
                // Populate the 'data-sentencevalues' attribute if the Text property is a sentence wrapper
                if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8.Text is StringFormatValueWrapper)
                {
                    // The pieces are collected here only when Text is a sentence wrapper. A span
                    // with plain or unset Text gets no data-sentencevalues attribute at all.
                    List<object> sentencePieces = new List<object>();
                    // The cast succeeds by construction, since it sits inside the is test on the
                    // same property. No null check is needed before reading ct.Values.
                    StringFormatValueWrapper ct = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8.Text as StringFormatValueWrapper;
                    // Map content pieces
                    foreach (IValueWrapper<string> contentPiece in ct.Values)
                    {
                        // Condition is always an empty string in this mapping. A piece whose
                        // HasValue is false is written with an empty Value, so every entry has
                        // both properties set.
                        sentencePieces.Add(new 
                        {
                            Condition = string.Empty,
                            Value = contentPiece.HasValue ? contentPiece.Value : string.Empty
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into the attribute value.
                    // Assigning through the indexer replaces any earlier data-sentencevalues value
                    // on this span.
                    _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePieces);
                }
                // The span is registered under
                // "ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8EmptySpan8". Because the
                // cell 8 initializer calls this method before its own registration, the span is
                // always registered ahead of its cell.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8EmptySpan8", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8SpnEmptySpan8);
            }
        }
        #endregion
        #region Initialization of ViewElement: tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell9
        /// <summary>
        /// Initializes an instance from MVCViewTableCell class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell9"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell9Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9 == null)
            {
                #pragma warning disable 219
                // Cell 9 has the same layout as the other empty cells: CSS class EmptyCell, a
                // width of 120 pixels, and the empty-row field as its parent. A change to the
                // column width has to be made in each cell initializer separately.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell9",
                    CssClass = "EmptyCell",
                    Width = new System.Web.UI.WebControls.Unit("120px"),
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                #pragma warning restore 219
                
                // Call Initialization methods of direct ChildElements
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell9EmptySpan9Element();
                
                // Add direct ChildElements to this element
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9);
                
                // The registration is guarded by the same null check as creation. A second call to
                // this method leaves both the field and the registry unchanged.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell9", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9);
            }
        }
        /// <summary>
        /// Initializes an instance from MVCViewSpan class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell9_spnEmptySpan9"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell9EmptySpan9Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9 == null)
            {
                #pragma warning disable 219
                // Calling this method directly before the cell 9 initializer would leave
                // ParentElement null. That null would stay, because the cell initializer's later
                // call finds the field already set and returns.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9 = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell9_spnEmptySpan9",
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9
                };
                #pragma warning restore 219
                // Populate the 'data-sentencevalues' attribute if the Text property is a sentence wrapper
                if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9.Text is StringFormatValueWrapper)
                {
                    // A fresh list is built on every first creation. No list is shared between
                    // spans, even though each span runs the same mapping.
                    List<object> sentencePieces = new List<object>();
                    // The as cast mirrors the type test just above it. A subclass overriding Text
                    // handling still has to supply a StringFormatValueWrapper for this branch to
                    // run.
                    StringFormatValueWrapper ct = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9.Text as StringFormatValueWrapper;
                    // Map content pieces
                    foreach (IValueWrapper<string> contentPiece in ct.Values)
                    {
                        // Pieces are mapped one for one, keeping their order. Three pieces with
                        // values "x", unset and "z" give Values "x", "" and "z", each with an
                        // empty Condition.
                        sentencePieces.Add(new 
                        {
                            Condition = string.Empty,
                            Value = contentPiece.HasValue ? contentPiece.Value : string.Empty
                        });
                    }
                    // The serialized form is meant for use inside an HTML attribute. The attribute
                    // key must stay data-sentencevalues wherever this span's sentence data is
                    // read.
                    _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePieces);
                }
                // The registry key
                // "ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell9EmptySpan9" is the only
                // name this span is added under. Renaming it means updating every lookup of that
                // key.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell9EmptySpan9", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9SpnEmptySpan9);
            }
        }
        #endregion
        #region Initialization of ViewElement: tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell10
        /// <summary>
        /// Initializes an instance from MVCViewTableCell class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell10"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell10Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10 == null)
            {
                #pragma warning disable 219
                // Because these methods are virtual, an override can change how cell 10 is built.
                // The span step below still reads this field, so an override must assign it before
                // calling the span initializer.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell10",
                    CssClass = "EmptyCell",
                    Width = new System.Web.UI.WebControls.Unit("120px"),
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                #pragma warning restore 219
                
                // Call Initialization methods of direct ChildElements
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell10EmptySpan10Element();
                
                // Add direct ChildElements to this element
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10);
                
                // By this point ChildElements holds exactly the span that was added just above.
                // The cell is registered under
                // "ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell10".
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell10", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10);
            }
        }
        /// <summary>
        /// Initializes an instance from MVCViewSpan class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell10_spnEmptySpan10"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell10EmptySpan10Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10 == null)
            {
                #pragma warning disable 219
                // The Id joins the table, row, cell and span names with underscores. This form
                // differs from the registry key used at the end of the method.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10 = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell10_spnEmptySpan10",
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10
                };
                #pragma warning restore 219
                // Populate the 'data-sentencevalues' attribute if the Text property is a sentence wrapper
                if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10.Text is StringFormatValueWrapper)
                {
                    // This list is only a temporary buffer for serialization. Nothing keeps it
                    // after the attribute has been written.
                    List<object> sentencePieces = new List<object>();
                    // ct refers to the same wrapper object stored in Text. Reading its Values does
                    // not replace or clear the span's text.
                    StringFormatValueWrapper ct = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10.Text as StringFormatValueWrapper;
                    // Map content pieces
                    foreach (IValueWrapper<string> contentPiece in ct.Values)
                    {
                        // HasValue decides between the wrapped value and an empty string. The
                        // serialized list therefore never carries a missing Value for a piece.
                        sentencePieces.Add(new 
                        {
                            Condition = string.Empty,
                            Value = contentPiece.HasValue ? contentPiece.Value : string.Empty
                        });
                    }
                    // The attribute is written before the span is registered. Any consumer of the
                    // registered span sees the sentence data already present.
                    _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePieces);
                }
                // Registration is skipped whenever the field was already set. The registry cannot
                // hold two instances for this key through this method.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell10EmptySpan10", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10SpnEmptySpan10);
            }
        }
        #endregion
        #region Initialization of ViewElement: tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell11
        /// <summary>
        /// Initializes an instance from MVCViewTableCell class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell11"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell11Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11 == null)
            {
                #pragma warning disable 219
                // The empty-row field is the only parent used for the cells shown here. Every one
                // of them must be created after that row exists.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell11",
                    CssClass = "EmptyCell",
                    Width = new System.Web.UI.WebControls.Unit("120px"),
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                #pragma warning restore 219
                
                // Call Initialization methods of direct ChildElements
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell11EmptySpan11Element();
                
                // Add direct ChildElements to this element
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11);
                
                // The cell is registered only after its child span has been both created and
                // added. A failure in the span initializer therefore leaves the cell in its field
                // but unregistered. The next call would then skip the whole block and never
                // register it.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell11", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11);
            }
        }
        /// <summary>
        /// Initializes an instance from MVCViewSpan class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell11_spnEmptySpan11"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell11EmptySpan11Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11 == null)
            {
                #pragma warning disable 219
                // Controller is set to this instance, so the span and its parent cell both refer
                // to the same controller.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11 = new MVCViewSpan()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell11_spnEmptySpan11",
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11
                };
                #pragma warning restore 219
                // Populate the 'data-sentencevalues' attribute if the Text property is a sentence wrapper
                if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11.Text is StringFormatValueWrapper)
                {
                    // Every piece in ct.Values becomes one entry. A wrapper with no values
                    // produces an empty list.
                    List<object> sentencePieces = new List<object>();
                    // The is test and the as cast read Text twice. A Text property that returned
                    // different objects on each read would make these two checks disagree.
                    StringFormatValueWrapper ct = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11.Text as StringFormatValueWrapper;
                    // Map content pieces
                    foreach (IValueWrapper<string> contentPiece in ct.Values)
                    {
                        // The anonymous type's property names become the JSON keys. Renaming
                        // Condition or Value changes what client code reading data-sentencevalues
                        // receives.
                        sentencePieces.Add(new 
                        {
                            Condition = string.Empty,
                            Value = contentPiece.HasValue ? contentPiece.Value : string.Empty
                        });
                    }
                    // Existing attributes on the span other than data-sentencevalues are left as
                    // they are. Only this one key is set.
                    _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencePieces);
                }
                // The span is registered under
                // "ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell11EmptySpan11". It sits in
                // the registry before its cell, because the cell 11 initializer registers last.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell11EmptySpan11", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11SpnEmptySpan11);
            }
        }
        #endregion
        #region Initialization of ViewElement: tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell12
        /// <summary>
        /// Initializes an instance from MVCViewTableCell class with the ID as "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell12"
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell12Element()
        {
            // Create the instance only if it doesn't exist
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12 == null)
            {
                #pragma warning disable 219
                // Cell 12 gets its parent from the empty-row field, its EmptyCell class and a
                // 120-pixel width, like the cells before it. Its span is created by the call that
                // follows.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12 = new MVCViewTableCell()
                {
                    Controller = this, 
                    Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell12",
                    CssClass = "EmptyCell",
                    Width = new System.Web.UI.WebControls.Unit("120px"),
                    ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                #pragma warning restore 219
                
                // Call Initialization methods of direct ChildElements
                this.InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell12EmptySpan12Element();
                
                // Add direct ChildElements to this element
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12);
                
                // This is the last registration in the chain for cell 12. If the span 12 field
                // were still null at the Add above, the cell would still be registered under
                // "ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell12".
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell12", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12);
            }
        }
        #endregion
        #endregion
    }
}
