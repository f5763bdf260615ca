/*
 * Builds part of the element tree for the comparative analysis edit view. It makes a value span
 * for each repeater row and a lazily built summary table whose first row is a spacer of twelve
 * cells. Each Initialize method that keeps a controller field creates its element only while that
 * field is null. It stores the element in the field before building children, because the children
 * read that field as their ParentElement. It then adds the children in a fixed order and registers
 * the element by name with AddViewElementInstance. The row span method is the exception: it keeps
 * no field, builds a new span on each call and identifies it by the repeater row index.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web;
    using System.Collections.Generic;
    using AlneDex.Archive.Client;
    using Fenlalio.BI.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Validations;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MVCExtensions;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Model;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.DataSheetManager;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using System.Drawing.Drawing2D;
    
    
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        #region View Event Handlers
        /// <summary>
        /// Initializes the MVCViewSpan Instance identified as spnUnrepliedItemsField
        /// </summary>
        public virtual MVCViewSpan InitializeUnrepliedItemsFieldElement(MVCViewElement parent, ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater)
        {
            //for extensions compatibility
            MVCViewSpan _local_overridden_spnUnrepliedItemsField;
            //static span item element
            MVCViewSpan _lspnUnrepliedItemsField = new MVCViewSpan();
            // The span is built fresh on every call and is neither stored in a field nor
            // registered with AddViewElementInstance. ParentElement is set below, but the span is
            // not added to parent's child collection here; the caller gets it only as the return
            // value.
            _lspnUnrepliedItemsField.Controller = this;
            // The repeater row index keeps ids unique across rows: row 3 gives
            // "spnUnrepliedItemsField_3". The node identifier name set further down uses the same
            // format string, so the two must change together.
            _lspnUnrepliedItemsField.Id = string.Format("spnUnrepliedItemsField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
            // The lambda captures item and reads item.Value.UnrepliedItems only when invoked, so
            // it yields the row's value at that later time rather than the value at construction.
            _lspnUnrepliedItemsField.ValueNode = () => item.Value.UnrepliedItems;
            _lspnUnrepliedItemsField.CssClass = "ComparativeAnalysisResumeGridField";
            _lspnUnrepliedItemsField.ParentElement = parent;
            //for extensions compatibility
            _local_overridden_spnUnrepliedItemsField = _lspnUnrepliedItemsField;
            // Text receives the UnrepliedItems wrapper itself, cast to IValueWrapper<string>, only
            // when the row node has a value and the wrapper reports HasValue. Otherwise Text is
            // null, and the StringFormatValueWrapper type test below is then false.
            _local_overridden_spnUnrepliedItemsField.Text = (IValueWrapper<string>)((item.HasValue && ((ComparativeAnalysisResumeItemModelValueNode)item).Value.UnrepliedItems.HasValue) ? ((ComparativeAnalysisResumeItemModelValueNode)item).Value.UnrepliedItems : null);
            // A StringFormatValueWrapper holds a list of inner values; the block below passes them
            // to the page as a JSON attribute on the span.
            if (_local_overridden_spnUnrepliedItemsField.Text is StringFormatValueWrapper)
            {
                // One entry is collected per inner value, in the order the wrapper's Values
                // enumerates them.
                List<object> sentencesData = new List<object>();
            StringFormatValueWrapper _stringFormatValueWrapperInstance_overridden_spnUnrepliedItemsField = (StringFormatValueWrapper)_local_overridden_spnUnrepliedItemsField.Text;
                    foreach (IValueWrapper<string> value in _stringFormatValueWrapperInstance_overridden_spnUnrepliedItemsField.Values)
                    {
            // Each entry has an empty Name, and an inner value without HasValue becomes an empty
            // string. For example, inner values ("5", no value) produce two entries whose Values
            // are "5" and "".
            sentencesData.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    } // End Foreach Loop
            // JsonHelper.SerializeToHtmlAttribute turns the collected entries into the text stored
            // under data-sentencevalues.
            _local_overridden_spnUnrepliedItemsField.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesData);
            } // End If Statement
// The node id is attached only when the row has a value and UnrepliedItems is non-null and
// enabled. A disabled field keeps whatever NodeId it already had.
if ((item.HasValue && (((ComparativeAnalysisResumeItemModelValueNode)item).Value.UnrepliedItems!=null) && ((ComparativeAnalysisResumeItemModelValueNode)item).Value.UnrepliedItems.IsEnabled))
                    {
                        // The identifier wraps this row's UnrepliedItems wrapper, which links the
                        // model node to the span built above.
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ComparativeAnalysisResumeItemModelValueNode)item).Value.UnrepliedItems);
                        // The name matches the span id exactly: row 0 gives
                        // "spnUnrepliedItemsField_0".
                        nodeId.Name = string.Format("spnUnrepliedItemsField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                        ((ComparativeAnalysisResumeItemModelValueNode)item).Value.UnrepliedItems.NodeId = nodeId;
                    }
// The span is returned even when Text is null and no NodeId was set, so every row gets an element.
return _local_overridden_spnUnrepliedItemsField;
}
        #endregion
#region Elements
        /// <summary>
        /// Initializes the MVCViewTable Instance identified as tblComparativeAnalysisResumeGlobalGrid
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridElement()
        {
            // The null guard makes repeat calls do nothing. Once the table exists, it is not
            // rebuilt, its rows are not added again and it is not registered a second time.
            if (_tblComparativeAnalysisResumeGlobalGrid == null)
            {
                MVCViewTable _local_tblComparativeAnalysisResumeGlobalGrid = new MVCViewTable();
                _local_tblComparativeAnalysisResumeGlobalGrid.Controller = this;
                _local_tblComparativeAnalysisResumeGlobalGrid.Id = "tblComparativeAnalysisResumeGlobalGrid";
                _local_tblComparativeAnalysisResumeGlobalGrid.CssClass = "ComparativeAnalysisResumeGlobalGrid";
                // Takes whatever _divComparativeAnalysisResumeGridContainer holds at call time. If
                // that container has not been initialized yet, the table's ParentElement stays
                // null.
                _local_tblComparativeAnalysisResumeGlobalGrid.ParentElement = _divComparativeAnalysisResumeGridContainer;
                // The field is assigned before any row initializer runs because those initializers
                // read it as their ParentElement. Assigning it after them would leave every row
                // with a null parent on the first build.
                this._tblComparativeAnalysisResumeGlobalGrid = _local_tblComparativeAnalysisResumeGlobalGrid;
                // Rows are added in the order they are initialized: spacer row, header row, then
                // rows 1 to 4.
                _tblComparativeAnalysisResumeGlobalGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer fills its own field, and the following Add reads that
                // field. The call must come first, or the field could still be null when it is
                // added.
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowElement();
                _tblComparativeAnalysisResumeGlobalGrid.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRow);
                InitializeComparativeAnalysisResumeGlobalGridHeaderRowElement();
                _tblComparativeAnalysisResumeGlobalGrid.ChildElements.Add(_trComparativeAnalysisResumeGlobalGridHeaderRow);
                InitializeComparativeAnalysisResumeGlobalGridRow1Element();
                _tblComparativeAnalysisResumeGlobalGrid.ChildElements.Add(_trComparativeAnalysisResumeGlobalGridRow1);
                InitializeComparativeAnalysisResumeGlobalGridRow2Element();
                _tblComparativeAnalysisResumeGlobalGrid.ChildElements.Add(_trComparativeAnalysisResumeGlobalGridRow2);
                InitializeComparativeAnalysisResumeGlobalGridRow3Element();
                _tblComparativeAnalysisResumeGlobalGrid.ChildElements.Add(_trComparativeAnalysisResumeGlobalGridRow3);
                InitializeComparativeAnalysisResumeGlobalGridRow4Element();
                _tblComparativeAnalysisResumeGlobalGrid.ChildElements.Add(_trComparativeAnalysisResumeGlobalGridRow4);
                // The registration key drops the tbl, tr, td and spn markers used in the ids. The
                // same pattern holds for every element registered in this code.
                AddViewElementInstance("ComparativeAnalysisResumeGlobalGrid", _tblComparativeAnalysisResumeGlobalGrid);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableRow Instance identified as tblComparativeAnalysisResumeGlobalGrid_trEmptyRow
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowElement()
        {
            // Same lazy guard as the table: the row and its twelve cells are built once and reused
            // afterwards.
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRow == null)
            {
                MVCViewTableRow _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRow = new MVCViewTableRow();
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Controller = this;
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow";
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRow.CssClass = "EmptyRow";
                // Reads the table field, which
                // InitializeComparativeAnalysisResumeGlobalGridElement assigns before it calls
                // this method. Called on its own before the table exists, the row gets a null
                // parent.
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRow.ParentElement = _tblComparativeAnalysisResumeGlobalGrid;
                // Assigned before the cell initializers run because each cell reads this field as
                // its ParentElement.
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRow = _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRow;
                // Twelve cells, numbered 1 to 12, are added in order. Each one is built by its own
                // initializer and then read back from its field.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells = new MVCViewTableCellCollection();
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell1Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell2Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell3Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell3);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell4Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell4);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell5Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell5);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell6Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell6);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell7Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell7);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell8Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell8);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell9Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell9);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell10Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell10);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell11Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell11);
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell12Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRow.Cells.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12);
                // Registered only once, inside the null guard, under the name without prefixes.
                AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRow", _tblComparativeAnalysisResumeGlobalGridTrEmptyRow);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell Instance identified as tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell1
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell1Element()
        {
            // The cell is created once and reused. A second call leaves the existing instance and
            // its span untouched.
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1 == null)
            {
                MVCViewTableCell _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1 = new MVCViewTableCell();
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1.Controller = this;
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1.Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell1";
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1.CssClass = "EmptyCell";
                // Unit parses the string, so "120px" gives a fixed width of 120 pixels.
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1.Width = new System.Web.UI.WebControls.Unit("120px");
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1.ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRow;
                // Stored before the span is initialized because the span reads this field as its
                // ParentElement.
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1 = _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1;
                // The cell's only child is the spacer span added next.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell1EmptySpan1Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1);
                AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell1", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1);
            }
        }

        /// <summary>
        /// Initializes the MVCViewSpan Instance identified as tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell1_spnEmptySpan1
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell1EmptySpan1Element()
        {
            // Guarded like its cell, so the span is created and registered at most once.
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1 == null)
            {
                MVCViewSpan _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1 = new MVCViewSpan();
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1.Controller = this;
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1.Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell1_spnEmptySpan1";
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1.ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1;
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1 = _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1;
                // This method assigns no Text to the span, so this branch runs only if a new
                // MVCViewSpan already holds a StringFormatValueWrapper as Text. The block mirrors
                // the one in InitializeUnrepliedItemsFieldElement.
                if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1.Text is StringFormatValueWrapper)
                {
                    List<object> sentencesData = new List<object>();
                StringFormatValueWrapper _stringFormatValueWrapperInstance_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1 = (StringFormatValueWrapper)_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1.Text;
                        foreach (IValueWrapper<string> value in _stringFormatValueWrapperInstance_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1.Values)
                        {
                // As in the row span, inner values without HasValue become empty strings and every
                // Name is empty.
                sentencesData.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                        } // End Foreach loop
                // The JSON goes into the same data-sentencevalues attribute used by the row span.
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencesData);
                } // End if Statement
                // Registered after any attribute is set, so the registered instance already
                // carries it.
                AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell1EmptySpan1", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell1SpnEmptySpan1);
            }
        }

        /// <summary>
        /// Initializes the MVCViewTableCell Instance identified as tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell2
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell2Element()
        {
            // Cell 2 has the same structure as cell 1: the same guard, CSS class and 120px width,
            // with its own span.
            if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2 == null)
            {
                MVCViewTableCell _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2 = new MVCViewTableCell();
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2.Controller = this;
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2.Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell2";
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2.CssClass = "EmptyCell";
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2.Width = new System.Web.UI.WebControls.Unit("120px");
                // Also linked to the spacer row field, which must already be assigned when this
                // runs.
                _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2.ParentElement = _tblComparativeAnalysisResumeGlobalGridTrEmptyRow;
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2 = _local_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2;
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer fills its field before the next line adds it to the cell.
                InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell2EmptySpan2Element();
                _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2.ChildElements.Add(_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2SpnEmptySpan2);
                // Registration happens last, after the child span is attached.
                AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell2", _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell2);
            }
        }
#endregion
    }
}
